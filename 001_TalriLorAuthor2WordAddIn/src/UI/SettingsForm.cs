/*
 * Shows the environment the add-in works against and its three URLs, and reports user actions to
 * whoever handles its events. SetEnvironments binds the list and then assigns SelectedEnvironment,
 * whose setter is the only place the shown selection, the URL boxes, their read-only state and the
 * error marks change together. Picking another entry in the combo box does not change the selected
 * environment by itself; it only raises EnvironmentChange. IsValid checks the selected environment
 * and, for "Custom", the text typed into the URL boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.UI.Config;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// The settings dialog: the environment the add-in works against and its URLs, which can be
    /// typed only for the "Custom" environment.
    /// </summary>
    public partial class SettingsForm : BaseForm, ISettingsView
    {
        /// <summary>
        /// Compared with string.Equals, which is ordinal and case-sensitive, so an environment
        /// named "custom" is not treated as custom.
        /// </summary>
        private const string CustomEnvironmentName = "Custom";

        /// <summary>
        /// Changes only through the SelectedEnvironment setter; a user's choice in the combo box
        /// leaves it unchanged until that setter is called again.
        /// </summary>
        private TalriLorEnvironment selectedEnvironment;

        public SettingsForm()
        {
            this.InitializeComponent();
        }

        public string WindowTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string IoWebAppUrl
        {
            get { return IoWebAppUrlTextBox.Text; }
            set { IoWebAppUrlTextBox.Text = value; }
        }

        public string WebApiUrl
        {
            get { return WebApiUrlTextBox.Text; }
            set { WebApiUrlTextBox.Text = value; }
        }

        public string IdentityServerUrl
        {
            get { return IdentityServerUrlTextBox.Text; }
            set { IdentityServerUrlTextBox.Text = value; }
        }

        /// <summary>
        /// Setting it selects the environment in the list and shows its URLs, which are editable
        /// only for "Custom".
        /// </summary>
        public TalriLorEnvironment SelectedEnvironment
        {
            get { return selectedEnvironment; }
            set
            {
                selectedEnvironment = value;
                // With null the combo box keeps whatever it showed before, while the URL boxes
                // below are emptied.
                if (value != null)
                {
                    EnvironmentComboBox.SelectedValue = value.Name;
                }

                // The URL properties read the text boxes, so after this edits by the user are
                // returned instead of the environment's values; the environment object itself is
                // never written back.
                IoWebAppUrl = value?.IoWebAppUrl ?? string.Empty;
                WebApiUrl = value?.WebApiUrl ?? string.Empty;
                IdentityServerUrl = value?.IdentityServerUrl ?? string.Empty;

                var isCustom = IsCustom(value);
                IoWebAppUrlTextBox.ReadOnly = !isCustom;
                WebApiUrlTextBox.ReadOnly = !isCustom;
                IdentityServerUrlTextBox.ReadOnly = !isCustom;
                // Error marks from an earlier IsValid call refer to values that have just been
                // replaced.
                errorProvider.Clear();
            }
        }

        public event EventHandler OkButtonClick;
        public event EventHandler ClearCacheClick;
        /// <summary>
        /// Raised with the environment ComboBox as sender; its SelectedValue is the environment's
        /// Name.
        /// </summary>
        public event EventHandler EnvironmentChange;
        public event EventHandler SupportInformationButtonClick;

        public void SetEnvironments(List<TalriLorEnvironment> environments, TalriLorEnvironment selected)
        {
            // Must come before the selection: SelectedValue is matched against the Name of each
            // bound item through the combo box's ValueMember, so it can only select an item once
            // the list is bound.
            EnvironmentComboBox.DataSource = environments;
            SelectedEnvironment = selected;
        }

        /// <summary>
        /// An environment must be chosen; for "Custom" each URL must be a well-formed absolute URL.
        /// </summary>
        public bool IsValid()
        {
            // Clears marks left by an earlier call, so a field that is now correct no longer shows
            // an error.
            errorProvider.Clear();

            if (selectedEnvironment == null)
            {
                errorProvider.SetError(EnvironmentComboBox, "Please choose an environment");
                return false;
            }

            // Preset environments keep their URLs read-only, so their values are not checked.
            if (!IsCustom(selectedEnvironment))
            {
                return true;
            }

            // Uses &= rather than && so that every box is validated and marked; if the first and
            // third are empty, both get an error, not just the first.
            var valid = true;
            valid &= ValidateUrl(IoWebAppUrlTextBox);
            valid &= ValidateUrl(WebApiUrlTextBox);
            valid &= ValidateUrl(IdentityServerUrlTextBox);
            return valid;
        }

        private bool ValidateUrl(TextBox textBox)
        {
            // A value of only spaces fails here with "Please provide a URL" rather than the format
            // message.
            if (string.IsNullOrWhiteSpace(textBox.Text))
            {
                errorProvider.SetError(textBox, "Please provide a URL");
                return false;
            }

            // A value without a scheme counts as relative and fails this check.
            if (!Uri.IsWellFormedUriString(textBox.Text, UriKind.Absolute))
            {
                errorProvider.SetError(textBox, "Please provide a valid absolute URL");
                return false;
            }

            return true;
        }

        private static bool IsCustom(TalriLorEnvironment environment)
        {
            return environment != null && CustomEnvironmentName.Equals(environment.Name);
        }

        private void EnvironmentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (EnvironmentChange != null)
                    EnvironmentChange(EnvironmentComboBox, e);
            });
        }

        private void OkDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                // Unlike EnvironmentChange, the button handlers pass the clicked button as sender.
                if (OkButtonClick != null)
                    OkButtonClick(sender, e);
            });
        }

        private void ClearCacheButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (ClearCacheClick != null)
                    ClearCacheClick(sender, e);
            });
        }

        private void SupportInformationButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (SupportInformationButtonClick != null)
                    SupportInformationButtonClick(sender, e);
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
