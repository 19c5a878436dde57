/*
 * Server-bound report that a session failed to launch, with error text.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	[MessageDestination(Destination.Server)]
	public class MortgageBrainLaunchFailedMessage : BaseMessage
	{
		public string SessionId { get; set; }
		public string ErrorMessage { get; set; }
	}
}
