/*
 * Server-bound report that a session's login failed, with an error message.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	[MessageDestination(Destination.Server)]
	public class MortgageBrainInvalidLoginCredentials : BaseMessage
	{
		public string SessionId { get; set; }
		public string ErrorMessage { get; set; }
	}
}
