/*
 * Builds one text report by running each provider in order against a shared writer. Each
 * provider's output sits under a header line with its name and is followed by a blank line.
 */
namespace Talrilor.SupportDataCollector.Provider
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class DefaultCollector : ICollector
    {
        public DefaultCollector(IEnumerable<IInfoProvider> infoProviders)
        {
            this.infoProviders = infoProviders;
        }

        IEnumerable<IInfoProvider> infoProviders;

        public string Collect()
        {
            var sb = new StringBuilder();
            using (var writer = new StringWriter(sb))
            {
                foreach (var provider in infoProviders)
                {
                    writer.WriteLine("==== {0} ==== ", provider.Name);

                    // A provider that throws gets an error line in its section instead of ending
                    // the report, and any output it wrote before failing stays in place.
                    try
                    {
                        provider.Collect(writer);
                    }
                    catch(Exception ex)
                    {
                        writer.WriteLine("Collector failed with error: {0}", ex.Message);
                    }

                    writer.WriteLine();
                }
            }

            return sb.ToString();
        }
    }
}
