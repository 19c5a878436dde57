using TalriLor.IO.Contracts.DesktopAgent.Commons;

namespace TalriLor.IO.Contracts.DesktopAgent.Trigold
{
	/// <summary>
	/// The TRIGold client has been launched and our session has been detected. All attempts should be
	/// made to match this session to the launch info provided previously.
	/// The returned data should then be inserted into the client.
	/// </summary>
	[MessageDestination(Destination.Client)]
	public class TrigoldBaseClientDataSentMessage : BaseClientDataMessage
	{
		/// <summary>
		/// Quote, application, client and user references let the agent match this detected session
		/// to the launch details sent earlier.
		/// </summary>
		public string MortgageQuoteId { get; set; }
		public string RefApplicationId { get; set; }
		public string ClientId { get; set; }
		public string RefApplicationShortName { get; set; }
		public string UserRef { get; set; }
		public string CRMRef { get; set; }
		/// <summary>
		/// The session id ties this message to the later completion or failure messages, which
		/// carry the same id.
		/// </summary>
		public string SessionId { get; set; }
	}
}
