/*
 * Client-bound message with PrepopData and a product name, the same contract as
 * GIologyApplyLegPrepopMessage.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Client)]
	public class GIologyOpenMessage : BaseMessage, IGIologyPrepopMessage
	{
		public string PrepopData { get; set; }
		public string ProductName { get; set; }
	}
}
