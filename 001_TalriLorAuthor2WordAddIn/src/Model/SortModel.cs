using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.UI;

namespace TalriLor.Author2.WordAddIn.Model
{
    /// <summary>
    /// Sort settings of an expression that has no repeater model behind it. Also holds the sort
    /// key scheme shared with RepeaterModel: "sort" is the number of sorts, and sort i is stored as
    /// "sort.expr.i", "sort.desc.i" ("true" or "false") and "sort.type.i" (a SortDatatype name).
    /// No sort keys are written when there are no sorts.
    /// </summary>
    public class SortModel : ISortModel
    {
        public SortModel()
        {
            Sort = new BindingList<SortDefinition>();
        }

        public string Expression { get; set; }

        public BindingList<SortDefinition> Sort { get; set; }

        /// <summary>
        /// This model belongs to no control, so there is no tag to include.
        /// </summary>
        public Dictionary<string, string> ToMetadata(bool includeTag = false)
        {
            var metadata = new Dictionary<string, string>
            {
                { Constants.KEY_EXPR, Expression }
            };
            AddSortMetadata(metadata, Sort);
            return metadata;
        }

        /// <summary>
        /// Adds the sort keys for sorts, in list order.
        /// </summary>
        internal static void AddSortMetadata(IDictionary<string, string> metadata, IList<SortDefinition> sorts)
        {
            if (sorts == null || sorts.Count == 0)
            {
                return;
            }

            metadata.Add(Constants.KEY_SORT, sorts.Count.ToString(CultureInfo.InvariantCulture));
            for (var i = 0; i < sorts.Count; i++)
            {
                var sort = sorts[i];
                metadata.Add(SortKey(Constants.KEY_SORTEXPR, i), sort.Expression);
                metadata.Add(SortKey(Constants.KEY_SORTDESC, i), sort.Order == SortOrder.Descending ? "true" : "false");
                metadata.Add(SortKey(Constants.KEY_SORTTYPE, i), sort.Datatype.ToString());
            }
        }

        /// <summary>
        /// The inverse of AddSortMetadata for the control with the given tag: reads "tag:sort" and
        /// the numbered sort keys. A missing or unreadable count gives no sorts.
        /// </summary>
        internal static BindingList<SortDefinition> ReadSortMetadata(string tag, IDictionary<string, string> metadata)
        {
            var sorts = new BindingList<SortDefinition>();
            int count;
            if (!int.TryParse(GetValue(metadata, tag, Constants.KEY_SORT), NumberStyles.Integer, CultureInfo.InvariantCulture, out count))
            {
                return sorts;
            }

            for (var i = 0; i < count; i++)
            {
                bool descending;
                bool.TryParse(GetValue(metadata, tag, SortKey(Constants.KEY_SORTDESC, i)), out descending);
                SortDatatype datatype;
                if (!Enum.TryParse(GetValue(metadata, tag, SortKey(Constants.KEY_SORTTYPE, i)), true, out datatype))
                {
                    datatype = SortDatatype.Text;
                }

                sorts.Add(new SortDefinition
                {
                    Expression = GetValue(metadata, tag, SortKey(Constants.KEY_SORTEXPR, i)),
                    Order = descending ? SortOrder.Descending : SortOrder.Ascending,
                    Datatype = datatype
                });
            }
            return sorts;
        }

        /// <summary>
        /// E.g. "sort.expr" and 0 give "sort.expr.0".
        /// </summary>
        private static string SortKey(string key, int index)
        {
            return key + "." + index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value of "tag:key", or null when the document has no such key.
        /// </summary>
        private static string GetValue(IDictionary<string, string> metadata, string tag, string key)
        {
            string value;
            return metadata.TryGetValue(StaticFunctions.GetMetaDataKey(tag, key), out value) ? value : null;
        }
    }
}
