/*
 * A node view that returns the list it was given, as the same instance.
 */
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
    public class CollectionNodeView : INodeView
    {
        public List<ExpTreeNode> Apply(List<ExpTreeNode> to)
        {
            return to;
        }
    }
}
