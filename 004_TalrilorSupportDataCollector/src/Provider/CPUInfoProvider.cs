/*
 * Queries WMI for processor names and installed memory modules. It writes one line per processor,
 * then the total size of all modules.
 */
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
            using (var processorSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor"))
            using (var processors = processorSearcher.Get())
            {
                foreach (var queryObj in processors)
                {
                    writer.WriteLine("CPU ID: {0}", queryObj.Properties["Name"].Value);
                }
            }

            long totalMemory = 0;
            using (var memorySearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMemory"))
            using (var modules = memorySearcher.Get())
            {
                foreach (var queryObj in modules)
                {
                    totalMemory += Convert.ToInt64(queryObj.Properties["Capacity"].Value);
                }
            }
            // Capacity is in bytes, and the two integer divisions give whole MiB, dropping any
            // remainder; for example, two 8 GiB modules sum to 17179869184 bytes and print as
            // 16384 MiB.
            totalMemory = totalMemory / 1024 / 1024;
            writer.WriteLine("Physical Memory: {0} MiB", totalMemory);
        }
    }
}
