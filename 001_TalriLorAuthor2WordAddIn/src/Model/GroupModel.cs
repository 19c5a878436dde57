using System.Collections.Generic;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.Model
{
    /// <summary>
    /// Grouping of an expression that has no repeater model behind it.
    /// </summary>
    public class GroupModel : IGroupModel
    {
        public string Expression { get; set; }

        public string GroupByExpression { get; set; }

        /// <summary>
        /// Writes "expr", and "groupby" when a group-by expression is set. This model belongs to no
        /// control, so there is no tag to include.
        /// </summary>
        public Dictionary<string, string> ToMetadata(bool includeTag = false)
        {
            var metadata = new Dictionary<string, string>
            {
                { Constants.KEY_EXPR, Expression }
            };
            if (!string.IsNullOrWhiteSpace(GroupByExpression))
            {
                metadata.Add(Constants.KEY_GROUPKEY, GroupByExpression);
            }
            return metadata;
        }
    }
}
