using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using log4net;
using TalriLor.IO.Contracts.DesktopAgent;
using TalriLor.IO.Contracts.DesktopAgent.ClickOnce;

namespace TalriLor.IO.DesktopAgent.Client
{
	/// <summary>
	/// Runs one conversation with the IO server: the activation is handled here, then messages go
	/// to the server in one WireData a POST until it answers with an empty one.
	/// </summary>
	public static class EntryPoint
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(EntryPoint));

		public static void Enter(string query)
		{
			ServiceLocator.SetContainer(new AgentContainer(new ActivationHandler(), new NotificationHandler(), new NotepadHandler()));
			var router = new MessageRouter();
			var conversationUrl = ConfigurationManager.AppSettings["ConversationUrl"];

			var outgoing = router.Route(new ActivationMessage { UrlData = query });
			if (outgoing.Count == 0)
			{
				return;
			}

			while (true)
			{
				var incoming = Exchange(conversationUrl, outgoing);
				if (incoming.Messages.Count == 0)
				{
					Log.Info("The server ended the conversation");
					return;
				}

				outgoing = new List<BaseMessage>();
				foreach (var message in incoming.Messages)
				{
					try
					{
						var replies = router.Route(message);
						// Each reply is paired with the request it answers.
						replies.ForEach(reply => reply.CorrelationId = message.CorrelationId);
						outgoing.AddRange(replies);
					}
					catch (UnhandledMessageException ex)
					{
						Log.Error("No handler for a message from the server", ex);
					}
				}
			}
		}

		private static WireData Exchange(string conversationUrl, List<BaseMessage> messages)
		{
			Log.InfoFormat("Sending {0} message(s) to {1}", messages.Count, conversationUrl);
			using (var client = new WebClient { Encoding = Encoding.UTF8 })
			{
				client.Headers[HttpRequestHeader.ContentType] = "application/json";
				var answer = client.UploadString(conversationUrl, new WireData { Messages = messages.ToList() }.SerializeToJson());
				return WireData.DeserializeFromJson(answer);
			}
		}
	}
}
