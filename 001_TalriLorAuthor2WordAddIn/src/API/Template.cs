using Newtonsoft.Json;

namespace TalriLor.Author2.WordAddIn.API
{
	/// <summary>
	/// Guid arrives as a string and is not parsed here.
	/// </summary>
	public class Template
	{
		[JsonProperty("templateId")]
		public int Id { get; set; }

		[JsonProperty("templateGuid")]
		public string Guid { get; set; }

		[JsonProperty("templateName")]
		public string Name { get; set; }
	}
}
