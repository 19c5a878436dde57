/*
 * Client-bound message that carries PrepopData and a product name, implementing
 * IGIologyPrepopMessage.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Client)]
	public class GIologyApplyLegPrepopMessage : BaseMessage, IGIologyPrepopMessage
	{
		public string PrepopData { get; set; }
		public string ProductName { get; set; }
	}
}
