/*
 * Server-bound report that a Trigold session failed to launch, with error text.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.Trigold
{
	[MessageDestination(Destination.Server)]
	public class TrigoldLaunchFailedMessage : BaseMessage
	{
		public string SessionId { get; set; }
		public string ErrorMessage { get; set; }
	}
}
