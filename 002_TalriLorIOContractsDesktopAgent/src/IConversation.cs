namespace TalriLor.IO.Contracts.DesktopAgent
{
    /// <summary>
    /// Defines a conversation that can be started
    /// </summary>
    public interface IConversation
    {
        /// <summary>
        /// Name of the conversation (used for display purposes).
        /// </summary>
        string Name { get; }
    }
}
