/*
 * Carries a token and a numeric template id for fetching a single template. The private
 * constructor forces callers through Create.
 */
namespace TalriLor.Author2.WordAddIn.API
{
	public class GetTemplateRequest
	{
		private Token token;
		private int templateId;

		public static GetTemplateRequest Create(Token token, int templateId)
		{
			// Only the token is checked. The templateId is stored as is, so zero or negative ids
			// are passed on.
			Check.IsNotNull(token, "token was null or whitespace");

			return new GetTemplateRequest
			{
				token = token,
				templateId = templateId
			};
		}

		private GetTemplateRequest()
		{
		}

		public int TemplateId
		{
			get
			{
				return templateId;
			}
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
