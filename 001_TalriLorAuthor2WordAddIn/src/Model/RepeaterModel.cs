using System.Collections.Generic;
using System.ComponentModel;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.UI;

namespace TalriLor.Author2.WordAddIn.Model
{
    /// <summary>
    /// A repeater over a collection expression, optionally sorted and grouped. A repeater with a
    /// group-by expression is stored as a "group-repeater".
    /// </summary>
    public class RepeaterModel : ISortModel, IGroupModel
    {
        public RepeaterModel()
        {
            Sort = new BindingList<SortDefinition>();
        }

        public string Name { get; set; }

        /// <summary>
        /// The collection repeated over.
        /// </summary>
        public string Expression { get; set; }

        public BindingList<SortDefinition> Sort { get; set; }

        public string GroupByExpression { get; set; }

        /// <summary>
        /// The tag of the existing control this model was read from; null for a new repeater.
        /// </summary>
        public string Tag { get; private set; }

        /// <summary>
        /// Rebuilds the model of the existing repeater whose control has the given tag, from the
        /// document's "tag:key" entries; the inverse of ToMetadata.
        /// </summary>
        public static RepeaterModel FromMetadata(string tag, IDictionary<string, string> metadata)
        {
            Check.IsNotNullOrWhiteSpace(tag, "tag was null or whitespace");
            Check.IsNotNull(metadata, "metadata was null");

            return new RepeaterModel
            {
                Tag = tag,
                Name = GetValue(metadata, tag, Constants.KEY_NAME),
                Expression = GetValue(metadata, tag, Constants.KEY_EXPR),
                GroupByExpression = GetValue(metadata, tag, Constants.KEY_GROUPKEY),
                Sort = SortModel.ReadSortMetadata(tag, metadata)
            };
        }

        /// <summary>
        /// Writes "type" ("repeater", or "group-repeater" when grouped), "name", "expr", "groupby"
        /// when grouped, and the sort keys (see SortModel) when sorted.
        /// </summary>
        public Dictionary<string, string> ToMetadata(bool includeTag = false)
        {
            var grouped = !string.IsNullOrWhiteSpace(GroupByExpression);
            var metadata = new Dictionary<string, string>
            {
                { Constants.KEY_NAME, Name },
                { Constants.KEY_TYPE, grouped ? Constants.TYPE_GROUPREPEATER : Constants.TYPE_REPEATER },
                { Constants.KEY_EXPR, Expression }
            };
            if (grouped)
            {
                metadata.Add(Constants.KEY_GROUPKEY, GroupByExpression);
            }
            SortModel.AddSortMetadata(metadata, Sort);
            if (includeTag)
            {
                metadata.Add("tag", Tag);
            }
            return metadata;
        }

        private static string GetValue(IDictionary<string, string> metadata, string tag, string key)
        {
            string value;
            return metadata.TryGetValue(StaticFunctions.GetMetaDataKey(tag, key), out value) ? value : null;
        }
    }
}
