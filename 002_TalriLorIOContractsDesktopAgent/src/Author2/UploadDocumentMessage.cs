
namespace TalriLor.IO.Contracts.DesktopAgent.Author2
{
    /// <summary>
    /// Message used to upload an Author document
    /// </summary>
    [MessageDestination(Destination.Server)]
    public class UploadDocumentMessage : BaseMessage
    {
        /// <summary>
        /// Bytes of the document to be uploaded
        /// </summary>
        public byte[] DocumentBytes { get; set; }
    }
}
