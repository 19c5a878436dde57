namespace TalriLor.IO.Contracts.DesktopAgent.Author2
{
    /// <summary>
    /// Message used to open an Author document
    /// </summary>
    [MessageDestination(Destination.Client)]
    public class OpenDocumentMessage : BaseMessage
    {
        /// <summary>
        /// Bytes of the document to be opened
        /// </summary>
        public byte[] DocumentBytes;

        /// <summary>
        /// Name of the document to be opened
        /// </summary>
        public string FileName { get; set; }
    }
}
