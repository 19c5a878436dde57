/*
 * Client-bound instruction that carries policy, user and tenant ids, login credentials, the
 * provider and MteFormCode, with client data and extra MTE data as plain strings.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.MortgageBrain
{
	[MessageDestination(Destination.Client)]
	public class MortgageBrainApplyForMortgageMessage : BaseMessage
	{
		public long PolicyBusinessId { get; set; }
		public long UserId { get; set; }
		public long TenantId { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
		public string ProviderCode { get; set; }
		public string MteFormCode { get; set; }
		public string ClientData { get; set; }
		public string AdditionalMteData { get; set; }
	}
}
