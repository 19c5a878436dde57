/*
 * Contract for one named report section that writes its text to a given writer.
 */
using System.IO;

namespace Talrilor.SupportDataCollector.Provider
{
    public interface IInfoProvider
    {
        string Name { get; }
        void Collect(TextWriter writer);
    }
}
