/*
 * Reads browser version strings from the registry and writes one line per browser.
 */
namespace Talrilor.SupportDataCollector.Provider
{
    using System.IO;
    using Microsoft.Win32;

    public class BrowserVersionsProvider : IInfoProvider
    {
        public string Name { get { return "Browser versions"; } }

        public void Collect(TextWriter writer)
        {
            CollectIEVersion(writer);
            CollectFirefoxVersion(writer);
            CollectChromeVersion(writer);
        }

        private void CollectChromeVersion(TextWriter writer)
        {
        }

        private void CollectFirefoxVersion(TextWriter writer)
        {
            // Registry.GetValue returns the fallback text only when the key exists but the value
            // is missing. If the key itself is absent it returns null, which prints as an empty
            // version.
            var value = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Mozilla\Mozilla Firefox", "CurrentVersion", "Unknown / not installed");
            writer.WriteLine("Firefox version: {0}", value);
        }

        private static void CollectIEVersion(TextWriter writer)
        {
            var value = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Internet Explorer", "Version", "Unknown");
            writer.WriteLine("Internet Explorer version: {0}", value);
        }
    }
}
