namespace TalriLor.IO.Contracts.DesktopAgent.Author2
{
    /// <summary>
    /// Message used to be notified if the conversation was terminated
    /// </summary>
    [MessageDestination(Destination.Server)]
    public class ConversationTerminationMessage : BaseMessage
    {
        /// <summary>
        /// Returned document bytes
        /// </summary>
        public byte[] DocumentBytes { get; set; }
    }
}
