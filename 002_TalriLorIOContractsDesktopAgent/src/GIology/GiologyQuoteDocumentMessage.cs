/*
 * Server-bound message that wraps a single QuoteDocument for the quote step.
 */
using TalriLor.IO.Contracts.DesktopAgent.Commons.Documents;

namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Server)]
	public class GiologyQuoteDocumentMessage : BaseMessage
	{
		public QuoteDocument Document { get; set; }
	}
}
