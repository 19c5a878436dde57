namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	/// <summary>
	/// The Mortgage Brain client has sent us some updated sourcing data for an application
	/// </summary>
	[MessageDestination(Destination.Server)]
	public class MortgageBrainUpdatedSourcingDataMessage : BaseMessage
	{
		public string SessionId { get; set; }
		/// <summary>
		/// Updated sourcing content sent as a plain string while the session is still running.
		/// </summary>
		public string AppsTmpContent { get; set; }
	}
}
