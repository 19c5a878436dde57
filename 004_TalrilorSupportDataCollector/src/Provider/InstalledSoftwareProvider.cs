/*
 * Lists installed programs by reading the DisplayName of each subkey under the machine-wide
 * Uninstall registry key. Entries whose name is missing or blank are skipped, and the rest are
 * written sorted, one per line.
 */
namespace Talrilor.SupportDataCollector.Provider
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Microsoft.Win32;

    public class InstalledSoftwareProvider : IInfoProvider
    {
        private const string UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

        public string Name { get { return "Installed software"; } }

        public void Collect(TextWriter writer)
        {
            var installedSoftware = new List<string>();

            using (var uninstallKey = Registry.LocalMachine.OpenSubKey(UninstallKey))
            {
                foreach(var subKeyName in uninstallKey.GetSubKeyNames())
                {
                    string applicationName;
                    using (var subKey = uninstallKey.OpenSubKey(subKeyName))
                    {
                        // Convert.ToString turns a missing (null) value into an empty string,
                        // which the blank check below then drops.
                        applicationName = Convert.ToString(subKey.GetValue("DisplayName"));
                    }
                    if(!string.IsNullOrWhiteSpace(applicationName))
                    {
                        installedSoftware.Add(applicationName);
                    }
                }
            }

            // Names are collected first so they can be sorted with the default string ordering;
            // duplicates from separate subkeys are all kept.
            foreach(var application in installedSoftware.OrderBy(t => t))
            {
                writer.WriteLine(application);
            }
        }
    }
}
