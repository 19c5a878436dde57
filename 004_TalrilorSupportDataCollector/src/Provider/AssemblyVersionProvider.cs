/*
 * Reports the full name and version of the assembly that contains the type passed to the
 * constructor, so a caller picks the assembly by handing in any type from it.
 */
namespace Talrilor.SupportDataCollector.Provider
{
    using System;
    using System.IO;

    public class AssemblyVersionProvider : IInfoProvider
    {
        Type typeInAssembly;

        public AssemblyVersionProvider(Type typeInAssembly)
        {
            this.typeInAssembly = typeInAssembly;
        }

        public string Name { get { return "Assembly Version"; } }

        public void Collect(TextWriter writer)
        {
            var assemblyName = typeInAssembly.Assembly.GetName();

            writer.WriteLine("Assembly: {0} version {1}", assemblyName.FullName, assemblyName.Version);
        }
    }
}
