namespace TalriLor.IO.Contracts.DesktopAgent.ClickOnce
{
    /// <summary>
    /// Message used to pass in init data used by the desktop agent
    /// </summary>
    [MessageDestination(Destination.Client)]
    public class ActivationMessage : BaseMessage
    {
        /// <summary>
        /// Data used to initialize the client
        /// </summary>
        public string UrlData { get; set; }
    }
}
