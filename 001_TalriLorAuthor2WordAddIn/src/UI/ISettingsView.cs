/*
 * Settings dialog holding the IO web app, web API and identity server URLs and a selected
 * TalriLorEnvironment. It raises OK, clear-cache, environment-change and support-information
 * events.
 */
using TalriLor.Author2.WordAddIn.UI.Config;
using System;
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface ISettingsView : IBaseView
    {
        string IoWebAppUrl { get; set; }
        string WebApiUrl { get; set; }
        string IdentityServerUrl { get; set; }
        TalriLorEnvironment SelectedEnvironment { get; set; }
        event EventHandler OkButtonClick;
        event EventHandler ClearCacheClick;
        event EventHandler EnvironmentChange;
        event EventHandler SupportInformationButtonClick;
        /// <summary>
        /// Takes the environment list and the selected entry in a single call.
        /// </summary>
        void SetEnvironments(List<TalriLorEnvironment> environments, TalriLorEnvironment selected);
        bool IsValid();
    }
}
