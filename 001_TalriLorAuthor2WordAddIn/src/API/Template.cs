/*
 * Maps the server's templateId, templateGuid and templateName fields for both deserializers. The
 * GUID is kept as a raw string.
 */
using Newtonsoft.Json;
using RestSharp.Deserializers;

namespace TalriLor.Author2.WordAddIn.API
{
	public class Template
	{
		[JsonProperty("templateId")]
		[DeserializeAs(Name = "templateId")]
		public int Id { get; set; }

		[JsonProperty("templateGuid")]
		[DeserializeAs(Name = "templateGuid")]
		public string Guid { get; set; }

		[JsonProperty("templateName")]
		[DeserializeAs(Name = "templateName")]
		public string Name { get; set; }
	}
}
