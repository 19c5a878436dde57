/*
 * Exception whose message is the failing message's ToString output.
 */
using System;

namespace TalriLor.IO.Contracts.DesktopAgent
{
	public class UnhandledMessageException : Exception
	{
		public UnhandledMessageException(BaseMessage message) : base(message.ToString())
		{
		}
	}
}
