namespace TalriLor.IO.Contracts.DesktopAgent.Commons.MessageData
{
    /// <summary>
    /// Marks a DTO that carries the data of a quote.
    /// </summary>
    public interface IQuoteDataResult
    {
    }
}
