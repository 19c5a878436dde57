/*
 * Carries a token and a category id for listing the templates in one category. Instances come only
 * from Create, which checks the token but not the id.
 */
namespace TalriLor.Author2.WordAddIn.API
{
	public class TemplateListRequest
	{
		private Token token;
		private int categoryId;

		public static TemplateListRequest Create(Token token, int categoryId)
		{
			Check.IsNotNull(token, "token was null");

			return new TemplateListRequest
			{
				token = token,
				categoryId = categoryId
			};
		}

		private TemplateListRequest()
		{
		}

		public int CategoryId
		{
			get
			{
				return categoryId;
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
