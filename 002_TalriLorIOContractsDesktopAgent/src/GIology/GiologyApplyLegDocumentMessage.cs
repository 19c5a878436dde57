/*
 * Server-bound message that wraps a single QuoteDocument for the apply leg.
 */
using TalriLor.IO.Contracts.DesktopAgent.Commons.Documents;

namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Server)]
	public class GiologyApplyLegDocumentMessage : BaseMessage
	{
		public QuoteDocument Document { get; set; }
	}
}
