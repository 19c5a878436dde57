/*
 * Server-bound message with no payload beyond the inherited CorrelationId.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Server)]
	public class GIologyEmptyApplyResponseMessage : BaseMessage
	{
	}
}
