/*
 * Server-bound failure notice that names the policy business by its id.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	[MessageDestination(Destination.Server)]
	public class MortgageBrainApplyForMortgageFailed : BaseMessage
	{
		public long PolicyBusinessId { get; set; }
	}
}
