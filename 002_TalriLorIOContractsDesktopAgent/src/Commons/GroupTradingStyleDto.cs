/*
 * Holds one group trading style record: its group, integrated system, contact details and a
 * propagate flag. The only constructor takes every value by position, and several neighbouring
 * parameters share a type, so swapped arguments still compile.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.Commons
{
	public class GroupTradingStyleDto
	{
		/// <summary>
		/// Stores each argument as given, with no checks for null or zero.
		/// </summary>
		public GroupTradingStyleDto(long id, long groupId, long groupPartyId, string groupName, long integratedSystemId, string integratedSystemName, long tradingStyleId, string tradingStyleDescription, string phoneNumber, string email, string faxNumber, string procFee, bool isPropagate)
		{
			// The id parameter fills GroupTradingStyleId.
			GroupTradingStyleId = id;
			GroupId = groupId;
			GroupPartyId = groupPartyId;
			GroupName = groupName;
			IntegratedSystemId = integratedSystemId;
			IntegratedSystemName = integratedSystemName;
			TradingStyleId = tradingStyleId;
			TradingStyleDescription = tradingStyleDescription;
			PhoneNumber = phoneNumber;
			Email = email;
			FaxNumber = faxNumber;
			// procFee fills ProcFeePayableTo, so parameter and property names differ here.
			ProcFeePayableTo = procFee;
			IsPropagate = isPropagate;
		}

		public long GroupTradingStyleId { get; set; }
		public long GroupId { get; set; }
		public long GroupPartyId { get; set; }
		public string GroupName { get; set; }
		public long IntegratedSystemId { get; set; }
		public string IntegratedSystemName { get; set; }
		public long TradingStyleId { get; set; }
		public string TradingStyleDescription { get; set; }
		public string PhoneNumber { get; set; }
		public string Email { get; set; }
		public string FaxNumber { get; set; }
		public bool IsPropagate { get; set; }
		public string ProcFeePayableTo { get; set; }
	}
}
