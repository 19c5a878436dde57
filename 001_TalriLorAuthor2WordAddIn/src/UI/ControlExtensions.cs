using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.UI
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Shows each child control's Tag text, where it has one, as its tooltip.
        /// </summary>
        public static void AttachTooltips(this Control control)
        {
            AttachTooltips(control, new ToolTip());
        }

        private static void AttachTooltips(Control control, ToolTip toolTip)
        {
            foreach (Control child in control.Controls)
            {
                var text = child.Tag as string;
                if (!string.IsNullOrWhiteSpace(text))
                {
                    toolTip.SetToolTip(child, text);
                }
                AttachTooltips(child, toolTip);
            }
        }
    }
}
