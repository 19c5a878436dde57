using System.Collections.Generic;
using System.Windows.Forms;
using TalriLor.IO.Contracts.DesktopAgent;
using TalriLor.IO.Contracts.DesktopAgent.Notepad;

namespace TalriLor.IO.DesktopAgent.Client
{
	/// <summary>
	/// Shows the text in a notepad; Save sends the edited text back, closing it sends nothing.
	/// </summary>
	public class NotepadHandler : IHandles<OpenNotepadMessage>
	{
		public List<BaseMessage> HandleMessage(OpenNotepadMessage message)
		{
			using (var notepad = new NotepadForm(message.Text))
			{
				if (notepad.ShowDialog() == DialogResult.OK)
				{
					return new List<BaseMessage> { new SaveNotepadMessage { Text = notepad.NoteText } };
				}
			}

			return new List<BaseMessage>();
		}
	}
}
