/*
 * Server-bound message that carries a session's mortgage sourcing document, with a flag for adding
 * documents.
 */
using TalriLor.IO.Contracts.DesktopAgent.Commons.Documents;

namespace TalriLor.IO.Contracts.DesktopAgent.Commons
{
	[MessageDestination(Destination.Server)]
	public class MortgageSourcingDocumentMessage : BaseMessage
	{
		public string SessionId { get; set; }
		public MortgageSourcingDocument MortgageSourcingDocument { get; set; }
		public bool IsAddDocuments { get; set; }
	}
}
