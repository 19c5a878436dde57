namespace TalriLor.IO.Contracts.DesktopAgent.Author2
{
    /// <summary>
    /// Message used to report a client error while opening a document
    /// </summary>
    [MessageDestination(Destination.Server)]
    public class OpenDocumentClientErrorMessage : BaseMessage
    {
        /// <summary>
        /// Client error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Client stack trace
        /// </summary>
        public string StackTrace { get; set; }
    }
}
