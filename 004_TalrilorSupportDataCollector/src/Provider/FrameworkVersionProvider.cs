/*
 * Writes the common language runtime version from Environment.Version as a single line.
 */
namespace Talrilor.SupportDataCollector.Provider
{
    using System;
    using System.IO;

    public class FrameworkVersionProvider : IInfoProvider
    {
        public string Name { get { return "Framework version"; } }

        public void Collect(TextWriter writer)
        {
            writer.WriteLine(".Net Framework version: {0}", Environment.Version);
        }
    }
}
