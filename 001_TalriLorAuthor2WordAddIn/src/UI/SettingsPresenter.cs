/*
 * Mediates a settings dialog. The constructor subscribes five view events, and each handler reads
 * or writes environments held by the service locator's environment provider. Load fills the
 * environment list while a flag mutes the change handler. Picking an environment stores it at
 * once. OK validates three URLs in order, copies them into the environment only when it is named
 * "Custom", saves it and closes the view. The remaining buttons clear cached schema and formats,
 * or send support data to the selected environment's web app URL.
 */
using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using Talrilor.SupportDataCollector;
using log4net;
using TalriLor.Author2.WordAddIn.Properties;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    ///     The SettingsPresenter class is responsible for managing interactions
    /// between the User Interface (ISettingsView) and the various providers.
    /// </summary>
    public class SettingsPresenter
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SettingsPresenter));
        private readonly ISettingsView settingsView;
        /// <summary>
        /// Set true only while Load fills the list, so EnvironmentChange events raised during that
        /// fill are ignored.
        /// </summary>
        private bool dontUpdateEnvironment;

        public SettingsPresenter(ISettingsView settingsView)
        {
            Check.IsNotNull(settingsView, @"settingsView was null");
            this.settingsView = settingsView;

            // Bind to events on the Settings View
            this.settingsView.OkButtonClick += settingsView_OkButtonClick;
            this.settingsView.Load += settingsView_Load;
            this.settingsView.EnvironmentChange += settingsView_EnvironmentChange;
            this.settingsView.ClearCacheClick += SettingsViewClearCacheClick;
            this.settingsView.SupportInformationButtonClick += SettingsView_SupportInformationButtonClick;
            dontUpdateEnvironment = false;
        }

        private void SettingsView_SupportInformationButtonClick(object sender, EventArgs e)
        {
            var environment = ServiceLocator.EnvironmentProvider.Selected;
            // The logged address appends a fixed path to the base URL, but only the base URL is
            // passed to the collector.
            Log.InfoFormat("Clicking on send to fabrikam, will send request to: {0}{1}", environment.IoWebAppUrl, "/nio/supportdata/submit");
            CollectorApi.OnDemandHandler(environment.IoWebAppUrl);
        }

        /// <summary>
        /// Purge the Templates and Formats cached files
        /// </summary>
        private void SettingsViewClearCacheClick(object sender, EventArgs e)
        {
            ServiceLocator.SchemaProvider.ClearCachedSchema();
            ServiceLocator.FormatsProvider.ClearCachedFormats();

            MessageBox.Show(Resources.SettingsPresenter_CacheCleared, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Handle the Environment Dropdown changed event.
        /// </summary>
        private void settingsView_EnvironmentChange(object sender, EventArgs e)
        {
            if (dontUpdateEnvironment)
            {
                return;
            }

            // The cast assumes the sender is a ComboBox. SelectedValue becomes null when it is not
            // a string.
            var comboBox = (ComboBox)sender;
            var environmentName = comboBox.SelectedValue as string;
            var environment = ServiceLocator.EnvironmentProvider.Get(environmentName);
            // If no environment is found, the handler returns without touching the view or the
            // stored selection.
            if (environment == null)
            {
                return;
            }

            // The selection is stored on change, not on OK, so it persists even if OK is never
            // pressed.
            settingsView.SelectedEnvironment = environment;

            // Save the selected environment
            ServiceLocator.EnvironmentProvider.Selected = environment;
        }

        /// <summary>
        /// Initialise the settings view when loaded.
        /// </summary>
        private void settingsView_Load(object sender, EventArgs e)
        {
            dontUpdateEnvironment = true;
            settingsView.SetEnvironments(ServiceLocator.EnvironmentProvider.Environments,
                                         ServiceLocator.EnvironmentProvider.Selected);
            // If SetEnvironments throws, this reset is skipped and later dropdown changes stay
            // ignored.
            dontUpdateEnvironment = false;
        }

        /// <summary>
        /// Validates the entered data so that we only save valid.
        /// </summary>
        private void settingsView_OkButtonClick(object sender, EventArgs e)
        {
            if (!settingsView.IsValid())
                return;

            string message;

            // The returned Uri is discarded and only the message counts. The first failing field
            // shows its name and stops the handler, so nothing is saved.
            ValidateUri(settingsView.IoWebAppUrl, out message);
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(string.Format("IoWebAppUrl: {0}", message), Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ValidateUri(settingsView.WebApiUrl, out message);
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(string.Format("WebApiUrl: {0}", message), Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ValidateUri(settingsView.IdentityServerUrl, out message);
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(string.Format("IdentityServerUrl: {0}", message), Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // string.Equals here is ordinal and case-sensitive. Only an environment named exactly
            // "Custom" takes the typed URLs; any other is saved with its existing URLs.
            if(settingsView.SelectedEnvironment.Name.Equals("Custom"))
            {
                settingsView.SelectedEnvironment.IoWebAppUrl = settingsView.IoWebAppUrl;
                settingsView.SelectedEnvironment.WebApiUrl = settingsView.WebApiUrl;
                settingsView.SelectedEnvironment.IdentityServerUrl = settingsView.IdentityServerUrl;
            }

            // Save the selected environment
            ServiceLocator.EnvironmentProvider.Save(settingsView.SelectedEnvironment);

            // Close the Settings View
            settingsView.Close();
        }

        private Uri ValidateUri(string url, out string message)
        {
            message = string.Empty;
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
            {
                message = "Invalid environment URL";
                return null;
            }

            if (uri.Scheme != "http" && uri.Scheme != "https")
            {
                message = "Unsupported URI scheme. Must be http or https.";
                return null;
            }

            if (!string.IsNullOrWhiteSpace(uri.Query))
            {
                message = "URL must not contain a query";
                return null;
            }

            return uri;
        }
    }
}
