/*
 * Client-bound request with no fields beyond the inherited CorrelationId.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Client)]
	public class GIologyApplyLegProhibitionDocumentRequestMessage : BaseMessage
	{
	}
}
