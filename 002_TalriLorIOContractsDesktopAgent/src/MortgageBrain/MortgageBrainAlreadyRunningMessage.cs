namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	/// <summary>
	/// The client has been launched but another Mortgage Brain session has been detected so the session is aborted.
	/// </summary>
	[MessageDestination(Destination.Server)]
	public class MortgageBrainAlreadyRunningMessage : BaseMessage
	{
		/// <summary>
		/// Identifies the session that was aborted because another one was running.
		/// </summary>
		public string SessionId { get; set; }
	}
}
