namespace TalriLor.IO.Contracts.DesktopAgent.Trigold
{
	/// <summary>
	/// The TRIGold client has closed without returning any results
	/// </summary>
	[MessageDestination(Destination.Server)]
	public class TrigoldSessionCompleteWithNoResultsMessage : BaseMessage
	{
		/// <summary>
		/// Sent when the session ended with nothing to return, so the server can close it.
		/// </summary>
		public string SessionId { get; set; }
	}
}
