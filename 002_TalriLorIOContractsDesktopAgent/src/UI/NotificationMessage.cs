/*
 * Client-bound message that carries text for a user notification.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.UI
{
	[MessageDestination(Destination.Client)]
	public class NotificationMessage : BaseMessage
	{
		public string Text { get; set; }
	}
}
