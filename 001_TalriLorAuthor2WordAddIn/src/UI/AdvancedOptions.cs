using System;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// The chart's advanced options; the check box is bound to the model, so OK only closes.
    /// </summary>
    public partial class AdvancedOptions : BaseForm
    {
        public AdvancedOptions(IAdvancedOptionModel model)
        {
            this.InitializeComponent();
            UseRelativeCheckBox.DataBindings.Add("Checked", model, "UseRelativeExpressions", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void AdvancedOptions_Load(object sender, EventArgs e)
        {
            this.AttachTooltips();
        }
    }
}
