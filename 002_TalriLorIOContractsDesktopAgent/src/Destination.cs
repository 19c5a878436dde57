namespace TalriLor.IO.Contracts.DesktopAgent
{
    /// <summary>
    /// Used to define the intended the destination of a message
    /// </summary>
    public enum Destination
    {
        /// <summary>
        /// Destination is the desktop agent
        /// </summary>
        Client,

        /// <summary>
        /// Destination is the IO server
        /// </summary>
        Server
    }
}
