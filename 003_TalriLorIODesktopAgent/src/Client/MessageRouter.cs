using System.Collections.Generic;
using TalriLor.IO.Contracts.DesktopAgent;

namespace TalriLor.IO.DesktopAgent.Client
{
	/// <summary>
	/// Sends each message the way its MessageDestination points: a server-bound message is
	/// returned to go out to the server, a client-bound one is handed to every handler of its type
	/// and what they return is routed in turn.
	/// </summary>
	public class MessageRouter
	{
		public List<BaseMessage> Route(BaseMessage message)
		{
			var attributes = message.GetType().GetCustomAttributes(typeof(MessageDestinationAttribute), true);
			if (attributes.Length > 0 && ((MessageDestinationAttribute)attributes[0]).Destination == Destination.Server)
			{
				return new List<BaseMessage> { message };
			}

			var handlerType = typeof(IHandles<>).MakeGenericType(message.GetType());
			var handlers = ServiceLocator.ResolveAll(handlerType);
			if (handlers.Length == 0)
			{
				throw new UnhandledMessageException(message);
			}

			var outgoing = new List<BaseMessage>();
			foreach (var handler in handlers)
			{
				var replies = (List<BaseMessage>)handlerType.GetMethod("HandleMessage").Invoke(handler, new object[] { message });
				foreach (var reply in replies)
				{
					outgoing.AddRange(Route(reply));
				}
			}

			return outgoing;
		}
	}
}
