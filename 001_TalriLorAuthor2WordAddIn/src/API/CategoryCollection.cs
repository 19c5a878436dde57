/*
 * Holds a page of categories as the server sends it: the __count field and an items array of
 * Category objects. Both Newtonsoft and RestSharp read them by these names.
 */
using Newtonsoft.Json;
using RestSharp.Deserializers;
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.API
{
    public class CategoryCollection
    {
        [JsonProperty("__count")]
        [DeserializeAs(Name = "__count")]
        public int Count { get; set; }

        [JsonProperty("items")]
        [DeserializeAs(Name = "items")]
        public List<Category> Items { get; set; }
    }
}
