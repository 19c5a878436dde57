/*
 * A Windows Forms dialog that implements IAboutView: a presenter sets Version and listens for
 * OkClicked, and the OK button sets no DialogResult, so the form closes only when a handler closes
 * it.
 */
using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// The about box: the add-in's name and version, and OK.
    /// </summary>
    public partial class AboutForm : BaseForm, IAboutView
    {
        public AboutForm()
        {
            this.InitializeComponent();
        }

        public string WindowTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string Version
        {
            // Write-only; the value goes straight into the auto-sized label.
            set { this.VersionValueLabel.Text = value; }
        }

        public event EventHandler OkClicked;

        private void OkDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                // With no subscriber a click does nothing.
                if (OkClicked != null)
                    OkClicked(this, e);
            });
        }

        #region Explicit interface implementations

        /// <summary>
        /// These IBaseView members forward to the inherited Form members of the same name.
        /// </summary>
        void IBaseView.Close()
        {
            // Explicit members can be called only through the interface, so this call reaches
            // Form.Close and does not recurse.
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
