
namespace TalriLor.IO.Contracts.DesktopAgent.ClickOnce
{
    /// <summary>
    /// Message used to initiate a conversation between the client and the server
    /// </summary>
    [MessageDestination(Destination.Server)]
    public class InitiateConversationMessage: BaseMessage
    {
        /// <summary>
        /// Prints out the message type and CorrelationId properties
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A verbatim string in which doubled quotes produce literal quotes, giving an XML-like
            // tag such as <InitiateConversationMessage CorrelationId="...">.
            return string.Format(@"<InitiateConversationMessage CorrelationId=""{0}"">", 
            CorrelationId);
        }
    }
}
