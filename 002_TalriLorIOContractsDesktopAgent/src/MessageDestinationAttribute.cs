using System;

namespace TalriLor.IO.Contracts.DesktopAgent
{
	/// <summary>
	/// Attribute placed on message DTOs to determine the direction in which the messages should travel
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class MessageDestinationAttribute : Attribute
	{
		/// <summary>
		/// Set once in the constructor and only exposed through a getter, so the direction is fixed
		/// per message type.
		/// </summary>
		private Destination destination;

		/// <summary>
		/// Attribute placed on message DTOs to determine the direction in which the messages should travel
		/// </summary>
		public MessageDestinationAttribute(Destination direction)
		{
			destination = direction;
		}

		/// <summary>
		/// Read by whatever routes messages, to decide whether a message goes to the client or the
		/// server.
		/// </summary>
		public Destination Destination
		{
			get { return destination; }
		}
	}

}
