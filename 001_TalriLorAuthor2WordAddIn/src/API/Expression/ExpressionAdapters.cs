/*
 * Turns an XML schema into expression tree nodes (INodeAdapter) and reshapes a node list
 * (INodeView). ViewType selects a leaf or collection view.
 */
using System.Collections.Generic;
using System.Xml;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
    public interface INodeAdapter
    {
        List<ExpTreeNode> GetNodes(XmlDocument schema);
    }

    public interface INodeView
    {
        List<ExpTreeNode> Apply(List<ExpTreeNode> to);
    }

    public enum ViewType
    {
        Leaf,
        Collection
    }
}
