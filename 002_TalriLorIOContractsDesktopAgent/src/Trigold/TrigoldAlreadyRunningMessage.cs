namespace TalriLor.IO.Contracts.DesktopAgent.Trigold
{
	/// <summary>
	/// The client has been launched but another Trigold session has been detected so the session is aborted.
	/// </summary>
	[MessageDestination(Destination.Server)]
	public class TrigoldAlreadyRunningMessage : BaseMessage
	{
		/// <summary>
		/// Identifies the session that was aborted because another one was running.
		/// </summary>
		public string SessionId { get; set; }
	}
}
