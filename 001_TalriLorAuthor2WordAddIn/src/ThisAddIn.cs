/*
 * Startup wiring for the add-in: InternalStartup attaches the Startup and Shutdown handlers, and
 * Word's FinishInitialization calls it before OnStartup. On Startup, log4net is configured, the
 * ServiceLocator services are created, and Word's document events are passed to the shared
 * AddInState through ManagedExceptionWrapper. The ribbon's login buttons follow
 * AddInState.LoginStateChanged.
 */
using System;
using System.IO;
using log4net;
using log4net.Config;
using Microsoft.Office.Interop.Word;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Impl;

namespace TalriLor.Author2.WordAddIn
{
    public partial class ThisAddIn
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ThisAddIn));

        /// <summary>
        /// Sets up logging and the services, then follows Word's document events.
        /// </summary>
        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            // The config file is the assembly path plus ".config", e.g. "Addin.dll" gives
            // "Addin.dll.config".
            XmlConfigurator.Configure(new FileInfo(typeof(ThisAddIn).Assembly.Location + ".config"));

            // Services are set before any event is subscribed, because the handlers below read
            // ServiceLocator.AddInState.
            ServiceLocator.AddInState = new AddInStateImpl();
            ServiceLocator.EnvironmentProvider = new EnvironmentProvider();
            ServiceLocator.WebApiRestClient = new WebApiRestClient();
            ServiceLocator.SchemaProvider = new IoSchemaProvider();
            ServiceLocator.FormatsProvider = new FormatsProvider();
            ServiceLocator.AuthClient = new AuthClient();

            var state = ServiceLocator.AddInState;
            // A new document is reported to the state as an open, the same as an opened file.
            Application.DocumentOpen += document => ManagedExceptionWrapper.Wrap(() => state.RaiseDocumentOpen(document));
            Application.NewDocument += document => ManagedExceptionWrapper.Wrap(() => state.RaiseDocumentOpen(document));
            // saveAsUi and cancel are never set here, so Word's save always goes ahead.
            Application.DocumentBeforeSave += (Document document, ref bool saveAsUi, ref bool cancel) => ManagedExceptionWrapper.Wrap(() => state.RaiseDocumentSave(document));
            Application.DocumentChange += () => ManagedExceptionWrapper.Wrap(state.RaiseDocumentChange);
            Application.DocumentBeforeClose += (Document document, ref bool cancel) => ManagedExceptionWrapper.Wrap(() => state.RaiseDocumentBeforeClose(document));

            state.LoginStateChanged += ShowLoginState;
            // One direct call makes the ribbon match the current state before any change event
            // fires.
            ShowLoginState(this, EventArgs.Empty);

            Log.InfoFormat("Add-in {0} started in Word {1}", StaticFunctions.GetVersionString(), Application.Version);
        }

        /// <summary>
        /// Log in is offered while signed out; Log out, with the user's name, while signed in.
        /// </summary>
        private void ShowLoginState(object sender, EventArgs e)
        {
            var state = ServiceLocator.AddInState;
            var ribbon = Globals.Ribbons.Ribbon;
            ribbon.LoginButton.Visible = !state.IsLoggedIn;
            ribbon.LogoutButton.Visible = state.IsLoggedIn;
            // The label is set even while signed out, when the button is hidden.
            ribbon.LogoutButton.Label = string.Format("Log out ({0})", state.UserDisplayName);
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            Log.Info("Add-in shut down");
        }

        private void InternalStartup()
        {
            // This runs from FinishInitialization before OnStartup, so the handler is attached
            // before Startup is raised.
            this.Startup += new EventHandler(ThisAddIn_Startup);
            this.Shutdown += new EventHandler(ThisAddIn_Shutdown);
        }
    }
}
