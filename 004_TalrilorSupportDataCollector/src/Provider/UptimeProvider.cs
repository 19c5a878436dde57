/*
 * Writes how long the system has been running, read from the Windows kernel32 tick counter.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Talrilor.SupportDataCollector.Provider
{
    public class UptimeProvider : IInfoProvider
    {
        [DllImport("kernel32", EntryPoint = "GetTickCount64")]
        static extern ulong GetTickCount64();
        public string Name => "System uptime";

        public static TimeSpan GetUpTime()
        {
            // The counter is milliseconds since boot, so 90061000 ms prints as 1.01:01:01, meaning
            // one day, one hour, one minute and one second.
            return TimeSpan.FromMilliseconds(GetTickCount64());
        }

        public void Collect(TextWriter writer)
        {
            writer.WriteLine(GetUpTime());
        }
    }
}
