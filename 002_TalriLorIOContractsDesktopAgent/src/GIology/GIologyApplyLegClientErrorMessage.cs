/*
 * Server-bound error report that pairs free text with a Giology error code.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{

	[MessageDestination(Destination.Server)]
	public class GIologyApplyLegClientErrorMessage : BaseMessage
	{
		public string Error { get; set; }
		public GiologyClientErrorCodes ErrorCode { get; set; }
	}
}
