/*
 * Carries the inputs for asking the server for a category list: an auth token, a category type and
 * a data source type string. Instances can only be built through Create because the constructor is
 * private. The object is read-only after that.
 */
namespace TalriLor.Author2.WordAddIn.API
{
	public class CategoryListRequest
	{
		private Token token;
		private CategoryType categoryType;
		private string datasourceType;

		public static CategoryListRequest Create(Token token, CategoryType categoryType, string datasourceType)
		{
			// Only the token is checked. Any datasourceType, including null, is stored as given.
			Check.IsNotNull(token, "token was null");

			return new CategoryListRequest
			{
				token = token,
				categoryType = categoryType,
				datasourceType = datasourceType
			};
		}

		private CategoryListRequest()
		{
		}

		public CategoryType CategoryType
		{
			get
			{
				return categoryType;
			}
		}

		public string DatasourceType
		{
			get
			{
				return datasourceType;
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
