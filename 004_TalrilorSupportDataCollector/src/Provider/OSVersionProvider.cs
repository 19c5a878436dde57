/*
 * Writes the operating system version string and whether the operating system is 64-bit.
 */
using System;
using System.IO;

namespace Talrilor.SupportDataCollector.Provider
{
    public class OSVersionProvider : IInfoProvider
    {
        public string Name => "Operating system information";

        public void Collect(TextWriter writer)
        {
            writer.WriteLine("OS version: {0}", Environment.OSVersion.VersionString);
            // This checks the operating system, not the process, so a 32-bit process on 64-bit
            // Windows still reports x64.
            writer.WriteLine("CPU architecture: {0}", Environment.Is64BitOperatingSystem ? "x64 (64-bit)" : "x86 (32-bit)");
        }
    }
}
