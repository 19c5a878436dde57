using Newtonsoft.Json;

namespace TalriLor.Author2.WordAddIn.API
{
    /// <summary>
    /// Maps the service's catID and catName fields.
    /// </summary>
    public class Category
	{
		[JsonProperty("catID")]
		public int Id { get; set; }

		[JsonProperty("catName")]
		public string Name { get; set; }
	}
}
