/*
 * Abstract base for the client-data messages, adding quote data and a group trading style.
 */
using TalriLor.IO.Contracts.DesktopAgent.Commons.MessageData;

namespace TalriLor.IO.Contracts.DesktopAgent.Commons
{
	public abstract class BaseClientDataMessage : BaseMessage
	{
		public MortgageQuoteDataDto ClientData { get; set; }
		public GroupTradingStyleDto TradingStyle { get; set; }
	}
}
