/*
 * Root type for all wire messages; WireData deserializes only its subtypes.
 */
using System;


namespace TalriLor.IO.Contracts.DesktopAgent
{
	public abstract class BaseMessage
	{
		public Guid CorrelationId { get; set; }
	}
}
