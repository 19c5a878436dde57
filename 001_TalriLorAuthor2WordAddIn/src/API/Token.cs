/*
 * Holds the OAuth tokens serialized with the standard access_token, token_type and refresh_token
 * JSON names.
 */
using Newtonsoft.Json;

namespace TalriLor.Author2.WordAddIn.API
{
	public class Token
	{
		public Token()
		{
		}

		[JsonProperty("access_token")]
		public string AccessToken {get;set;}

		[JsonProperty("token_type")]
		public string TokenType {
			// This property has no setter, so it always reports "Bearer" whatever the JSON holds.
			get
			{
				return "Bearer";
			}
		}

		[JsonProperty("refresh_token")]
		public string RefreshToken { get; set; }
	}
}
