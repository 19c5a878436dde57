namespace Talrilor.SupportDataCollector.Provider
{
	using System;
	using System.IO;
	using System.Management;

	class CPUInfoProvider : IInfoProvider
	{
        public string Name { get { return "CPU information"; } }

        public void Collect(TextWriter writer)
        {
            // One line per processor package reported by WMI, so a dual-socket machine prints two
            // lines.
            var processorSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            foreach (var queryObj in processorSearcher.Get())
            {
                writer.WriteLine("CPU ID: {0}", queryObj.Properties["Name"].Value);
            }

            var memorySearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMemory");
            long totalMemory = 0;
            foreach (var queryObj in memorySearcher.Get())
            {
                // Capacity is in bytes per module; modules are summed before conversion.
                totalMemory += Convert.ToInt64(queryObj.Properties["Capacity"].Value);
            }
            // Integer division: 17179869184 bytes becomes 16384 MiB.
            totalMemory = totalMemory / 1024 / 1024;
            writer.WriteLine("Physical Memory: {0} MiB", totalMemory);
        }
    }
}
