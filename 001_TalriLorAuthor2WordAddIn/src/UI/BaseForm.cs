using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Base of the add-in's dialogs: the error provider that their validation uses, and the busy
    /// state that presenters set during long operations.
    /// </summary>
    public partial class BaseForm : Form
    {
        public BaseForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the wait cursor while the view is busy.
        /// </summary>
        public bool IsBusy
        {
            get { return this.UseWaitCursor; }
            set { this.UseWaitCursor = value; }
        }
    }
}
