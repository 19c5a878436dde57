/*
 * Wraps the auth token for a schema request. Create checks the token and is the only way to build
 * one.
 */
namespace TalriLor.Author2.WordAddIn.API
{
    public class SchemaRequest
    {
		private Token token;

		public static SchemaRequest Create(Token token)
		{
			Check.IsNotNull(token, "token was null");

			return new SchemaRequest
			{
				token = token
			};
		}

		private SchemaRequest()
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
