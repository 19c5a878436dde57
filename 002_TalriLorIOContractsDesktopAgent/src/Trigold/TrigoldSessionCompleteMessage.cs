using System.Collections.Generic;
using TalriLor.IO.Contracts.DesktopAgent.Commons.MessageData;

namespace TalriLor.IO.Contracts.DesktopAgent.Trigold
{
	/// <summary>
	/// The TRIGold client has returned results. At this point the Agent no longer has an active part to play so is free to launch more client instances.
	/// </summary>
	[MessageDestination(Destination.Server)]
	public class TrigoldSessionCompleteMessage : BaseMessage
	{
		public string SessionId { get; set; }
		/// <summary>
		/// Results are keyed by string, and each key maps to its own sourcing results object.
		/// </summary>
		public Dictionary<string, MortgageSourcingResultsDto> SourcingResults { get; set; }
		/// <summary>
		/// Quotes and returned data travel as raw XML strings and are not parsed here.
		/// </summary>
		public string QuotesXml { get; set; }
		public string ReturnedXml { get; set; }
	}
}
