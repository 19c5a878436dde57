/*
 * Wraps the auth token needed to fetch formats. It can only be created through Create, which
 * checks the token.
 */
namespace TalriLor.Author2.WordAddIn.API
{
    public class FormatsRequest
    {
		private Token token;
		public static FormatsRequest Create(Token token)
		{
			Check.IsNotNull(token, "token was null");

			return new FormatsRequest
			{
				token = token
			};
		}
		private FormatsRequest()
		{
		}
		public Token Token
		{
			get
			{
				return token;
			}
		}
	}
}
