using TalriLor.IO.Contracts.DesktopAgent.Commons;

namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	/// <summary>
	/// The Mortgage Brain client has been launched and our session has been detected. All attempts should be
	/// made to match this session to the launch info provided previously.
	/// The returned data should then be inserted into the client.
	/// </summary>
	[MessageDestination(Destination.Client)]
	public class MortgageBrainClientDataSentMessage : BaseClientDataMessage
	{
		public string MortgageQuoteId { get; set; }
		public string RefApplicationId { get; set; }
		public string ClientId { get; set; }
		public string RefApplicationShortName { get; set; }
		public string UserRef { get; set; }
		public string CRMRef { get; set; }
		public string SessionId { get; set; }
		/// <summary>
		/// This flag is absent from the Trigold equivalent of this message; the two share their
		/// other fields.
		/// </summary>
		public bool IsAuthenticated { get; set; }
	}
}
