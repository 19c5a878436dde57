/*
 * Entry points that gather diagnostic providers and show them in a modal form, either after a
 * crash or on request. Both handlers build a fresh list of the shared default providers followed
 * by any registered custom ones. The crash path adds a provider for the exception at the end. The
 * on-demand path first stores a URL in a static field.
 */
namespace Talrilor.SupportDataCollector
{
    using System;
    using System.Collections.Generic;
    using Provider;
    using UI;

	public class CollectorApi
	{
        private static List<IInfoProvider> customProviders = new List<IInfoProvider>();
        private static List<IInfoProvider> defaultProviders = new List<IInfoProvider>
        {
            new BrowserVersionsProvider(), 
            new CPUInfoProvider(),
            new FrameworkVersionProvider(), 
            new InstalledSoftwareProvider(),
            new NetworkInformationProvider(), 
            new OSVersionProvider(),
            new KBProvider(),
            new UptimeProvider()
        };

        public static string selectedEnvIoWebAppUrl = string.Empty;

        /// <summary>
        /// Custom providers accumulate across calls and nothing here clears them, so registering
        /// the same provider twice makes it run twice.
        /// </summary>
        public static void RegisterCustomInfoProviders(IEnumerable<IInfoProvider> providers)
        {
            customProviders.AddRange(providers);
        }

        public static void CrashHandler(Exception ex)
        {
            var providerList = new List<IInfoProvider>();
            providerList.AddRange(defaultProviders);
            providerList.AddRange(customProviders);
            providerList.Add(new CrashInfoProvider(ex));
            LaunchUI(providerList, true);
        }

        private static void LaunchUI(List<IInfoProvider> providers, bool isCrash)
        {
            var ui = new CollectorForm(providers, isCrash);
            ui.ShowDialog();
        }

        public static void OnDemandHandler(string selectedEnvironmentIoWebAppUrl)
        {
            List<IInfoProvider> providerList = new List<IInfoProvider>();
            providerList.AddRange(defaultProviders);
            providerList.AddRange(customProviders);
            // This is stored before LaunchUI, so the static field already holds the new value when
            // the form is shown.
            selectedEnvIoWebAppUrl = selectedEnvironmentIoWebAppUrl;
            LaunchUI(providerList, false);
        }


    }
}
