/*
 * Maps the server's catID and catName JSON fields onto Id and Name, for both the Newtonsoft and
 * RestSharp deserializers.
 */
using Newtonsoft.Json;
using RestSharp.Deserializers;

namespace TalriLor.Author2.WordAddIn.API
{
    public class Category
	{
		[JsonProperty("catID")]
		[DeserializeAs(Name = "catID")]
		public int Id { get; set; }

		[JsonProperty("catName")]
		[DeserializeAs(Name = "catName")]
		public string Name { get; set; }
	}
}
