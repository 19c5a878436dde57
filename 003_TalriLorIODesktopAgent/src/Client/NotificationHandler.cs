/*
 * Shows a server notification in a modal message box, blocking until dismissed, and replies with
 * no messages, so it adds no outgoing traffic.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TalriLor.IO.Contracts.DesktopAgent;
using TalriLor.IO.Contracts.DesktopAgent.UI;

namespace TalriLor.IO.DesktopAgent.Client
{
	public class NotificationHandler : IHandles<NotificationMessage>
	{
		public List<BaseMessage> HandleMessage(NotificationMessage message)
		{
			MessageBox.Show(message.Text, "IO desktop agent", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return new List<BaseMessage>();
		}
	}
}
