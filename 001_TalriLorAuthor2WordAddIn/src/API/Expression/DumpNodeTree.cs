/*
 * Prints a node forest to the console as an indented tree, one line per node, using each node's
 * ToString.
 */
using System;
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
    public static class DumpNodeTree
    {
        public static void Dump(List<ExpTreeNode> list)
        {
            list.ForEach(s => Dump(s, 0));
        }

        private static void Dump(ExpTreeNode node, int depth)
        {
            // Depth 0 is indented one space, and each level adds three more, so depth 2 gets seven
            // spaces.
            Console.WriteLine(new String(' ', depth * 3 + 1) + "+-- " + node);
            node.Children.ForEach(child => Dump(child, depth + 1));
        }
    }
}
