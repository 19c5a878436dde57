using System;

namespace TalriLor.Author2.WordAddIn.API
{
	/// <summary>
	/// Carries what a save needs: a local file path, the template's GUID and an auth token. The
	/// private constructor means it can only be built through Create, and it cannot be changed
	/// afterwards.
	/// </summary>
	public class SaveRequest
	{
		private string filePath;
		private Token token;
		private Guid templateGuid;

		public static SaveRequest Create(string filePath, Guid templateGuid, Token token)
		{
			// A blank path and a null token are checked here. The GUID is not checked.
			Check.IsNotNullOrWhiteSpace(filePath, "filePath was null or white space");
			Check.IsNotNull(token, "token was null or white space");

			return new SaveRequest
			{
				filePath = filePath,
				templateGuid = templateGuid,
				token = token
			};
		}

		public Token Token
		{
			get
			{
				return token;
			}
		}

		public Guid TemplateGuid
		{
			get
			{
				return templateGuid;
			}
		}

		public string FilePath
		{
			get
			{
				return filePath;
			}
		}

		private SaveRequest()
		{
		}
	}
}
