using System.Text;

namespace TalriLor.IO.Contracts.DesktopAgent.Invu
{
	[MessageDestination(Destination.Client)]
	public class InvuWriteFileMessage : BaseMessage
	{
		/// <summary>
		/// Raw file bytes; the JSON serializer writes a byte array as a base64 string.
		/// </summary>
		public byte[] Content { get; set; }

		public override string ToString()
		{
			// Decodes the content as UTF-8 text, so binary data appears as garbled text; a null
			// Content is shown empty.
			return string.Format("<InvuWriteFileMessage CorrelationId=\"{0}\" Content=\"{1}\">", CorrelationId, Content == null ? null : Encoding.UTF8.GetString(Content));
		}
	}
}
