/*
 * Contract for producing a whole collected report as one string.
 */
namespace Talrilor.SupportDataCollector.Provider
{
    public interface ICollector
    {
        string Collect();
    }
}
