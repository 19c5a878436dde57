/*
 * Server-bound success reply with the policy business, user and tenant ids that the apply request
 * also carries.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	[MessageDestination(Destination.Server)]
	public class MortgageBrainApplyForMortgageSuccessMessage : BaseMessage
	{
		public long PolicyBusinessId { get; set; }
		public long UserId { get; set; }
		public long TenantId { get; set; }
	}
}
