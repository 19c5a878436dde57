/*
 * Server-bound message that returns a quote response as an XmlDocument, plus a Giology quote
 * reference.
 */
using System.Xml;

namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Server)]
	public class GIologyApplyRepopMessage : BaseMessage
	{
		public XmlDocument QuoteResponseXml { get; set; }
		public string GiologyQuoteReference { get; set; }
	}
}
