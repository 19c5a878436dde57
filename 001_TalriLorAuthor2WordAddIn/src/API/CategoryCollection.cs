using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.API
{
    /// <summary>
    /// Count comes from the service's "__count" field and is not computed from Items.
    /// </summary>
    public class CategoryCollection
    {
        [JsonProperty("__count")]
        public int Count { get; set; }

        [JsonProperty("items")]
        public List<Category> Items { get; set; }
    }
}
