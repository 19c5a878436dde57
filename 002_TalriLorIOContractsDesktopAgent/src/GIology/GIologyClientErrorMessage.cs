/*
 * Server-bound error text and code; same fields as GIologyApplyLegClientErrorMessage.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
	[MessageDestination(Destination.Server)]
	public class GIologyClientErrorMessage : BaseMessage
	{
		public string Error { get; set; }
		public GiologyClientErrorCodes ErrorCode { get; set; }
	}
}
