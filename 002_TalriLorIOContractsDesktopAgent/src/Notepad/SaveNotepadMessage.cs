/*
 * Server-bound message that returns notepad text for saving.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.Notepad
{
	[MessageDestination(Destination.Server)]
	public class SaveNotepadMessage : BaseMessage
	{
		public string Text { get; set; }
	}
}
