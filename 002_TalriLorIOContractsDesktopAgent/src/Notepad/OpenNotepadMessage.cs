/*
 * Client-bound message that carries text to show in a notepad.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.Notepad
{
	[MessageDestination(Destination.Client)]
	public class OpenNotepadMessage : BaseMessage
	{
		public string Text { get; set; }
	}
}
