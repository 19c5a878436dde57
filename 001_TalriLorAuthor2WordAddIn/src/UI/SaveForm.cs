using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Progress dialog shown while the template is saved and uploaded. The SavePresenter starts the
    /// save when the dialog is shown and closes it when the save ends.
    /// </summary>
    public partial class SaveForm : BaseForm, ISaveView
    {
        public SaveForm()
        {
            this.InitializeComponent();
        }

        public string WindowTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public event EventHandler CancelButtonClicked;

        /// <summary>
        /// Cancel starts disabled, because there is nothing to cancel until the upload has started.
        /// </summary>
        public void EnableCancelButton()
        {
            this.CancelDialogButton.Enabled = true;
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (CancelButtonClicked != null)
                    CancelButtonClicked(this, e);
            });
        }

        #region Explicit interface implementations

        /// <summary>
        /// These IBaseView members forward to the inherited Form members of the same name.
        /// </summary>
        void IBaseView.Close()
        {
            this.Close();
        }

        DialogResult IBaseView.ShowDialog()
        {
            return this.ShowDialog();
        }

        event EventHandler IBaseView.Shown
        {
            add { this.Shown += value; }
            remove { this.Shown -= value; }
        }

        event EventHandler IBaseView.Load
        {
            add { this.Load += value; }
            remove { this.Load -= value; }
        }

        #endregion
    }
}
