using System.Collections.Generic;

namespace TalriLor.IO.Contracts.DesktopAgent
{
    /// <summary>
    /// Defines a handler for messages of the specified type
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IHandles<T> where T : BaseMessage
    {
        /// <summary>
        /// Handles the message and returns any return messages that should be sent back to the other side of the conversation
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        List<BaseMessage> HandleMessage(T message);
    }
}
