/*
 * Contract for sending report text and returning the response text.
 */
namespace Talrilor.SupportDataCollector.Client
{
    public interface IClient
    {
        string Send(string data);
    }
}
