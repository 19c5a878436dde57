/*
 * Server-bound notice, keyed by policy business id, that no MteForm exists for the provider.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	[MessageDestination(Destination.Server)]
	public class MortgageBrainNoMteFormForProviderMessage : BaseMessage
	{
		public long PolicyBusinessId { get; set; }
	}
}
