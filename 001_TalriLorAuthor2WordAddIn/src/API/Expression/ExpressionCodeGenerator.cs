using System;
using System.Collections.Generic;
using System.Linq;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
    public class ExpressionCodeGenerator
    {
        /// <summary>
        /// Depth-first search. On success the stack holds the path from root to match, with the
        /// match on top.
        /// </summary>
        private bool Find(ExpTreeNode node, Stack<ExpTreeNode> stack, Guid id)
        {
            stack.Push(node);

            if (id == node.Id)
            {
                return true;
            }

            foreach (var child in node.Children)
            {
                if (Find(child, stack, id))
                {
                    return true;
                }
            }

            stack.Pop();
            return false;
        }

        public string GenerateExpression(List<ExpTreeNode> roots, Guid id, bool isRelative = false)
        {
            Stack<ExpTreeNode> stack = new Stack<ExpTreeNode>();

            // Every root is searched, so if an Id appears more than once, matches from later roots
            // go on top.
            foreach (ExpTreeNode root in roots)
            {
                Find(root, stack, id);
            }

            Check.IsTrue(stack.Count > 0, "could not find node in tree");

            if (isRelative)
            {
                // Relative mode returns only the matched node's own Text.
                return stack.First().Text;
            }

            // Builds an absolute path, e.g. a root "Client" with child "Name" gives
            // "/Client/Name".
            return "/" + String.Join("/", stack.Reverse().Select(s => s.Text));
        }

        public string GetDatatypeForExpression(List<ExpTreeNode> roots, string expression)
        {
            ExpTreeNode node = Find(roots, expression);
            if (node != null)
            {
                return node.Datatype;
            }

            return "Unknown";
        }

        public ExpTreeNode Find(List<ExpTreeNode> roots, string expression)
        {
            // Predicates are stripped first, so indexed paths resolve to the schema node.
            string clean = RegexLibrary.ExpressionPredicate.Replace(expression, "");

            // 'Clean' expression contains '/Firstname/Lastname/Amount. We need to strip the leading '/' and split the paths
            // to do this 'chop off' the left most part of the string and seek it in the roots. As we go deeper, we repeat the
            // process recursively on sub nodes until we hit the leaf
            string[] paths = clean.Trim('/').Split('/');
            string elementName = paths.First();

            // Throws if sibling nodes share a name.
            ExpTreeNode node = roots.SingleOrDefault(t => t.Text == elementName);
            if (node == null)
            {
                return node;
            }

            if (paths.Count() > 1)
            {
                // Cuts at the first case-insensitive occurrence of the name, e.g. "/A/B" becomes
                // "/B" for the next level.
                string stripped = clean.Substring(clean.IndexOf(elementName, StringComparison.OrdinalIgnoreCase) + elementName.Length);
                return Find(node.Children, stripped);
            }

            return node;
        }
    }
}
