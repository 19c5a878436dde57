/*
 * Turns the agent's launch query into the first message of a conversation, or into no messages
 * when the query names none.
 */
using System;
using System.Collections.Generic;
using log4net;
using TalriLor.IO.Contracts.DesktopAgent;
using TalriLor.IO.Contracts.DesktopAgent.ClickOnce;

namespace TalriLor.IO.DesktopAgent.Client
{
	/// <summary>
	/// Opens the conversation that the launch query names: "nio:" followed by the conversation id.
	/// </summary>
	public class ActivationHandler : IHandles<ActivationMessage>
	{
		private const string QueryPrefix = "nio:";
		private static readonly ILog Log = LogManager.GetLogger(typeof(ActivationHandler));

		public List<BaseMessage> HandleMessage(ActivationMessage message)
		{
			Guid conversationId;
			var query = message.UrlData ?? string.Empty;
			// A null query reads as empty; "nio:" followed by a GUID passes, while a query without
			// the prefix, or "nio:" alone, is logged and yields nothing.
			if (!query.StartsWith(QueryPrefix) || !Guid.TryParse(query.Substring(QueryPrefix.Length), out conversationId))
			{
				Log.ErrorFormat("The launch query \"{0}\" names no conversation", query);
				return new List<BaseMessage>();
			}

			return new List<BaseMessage> { new InitiateConversationMessage { CorrelationId = conversationId } };
		}
	}
}
