/*
 * Client-bound request that carries nothing beyond the inherited CorrelationId.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Client)]
	public class GIologyApplyLegAllDocumentsRequestMessage : BaseMessage
	{
	}
}
