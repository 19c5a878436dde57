/*
 * Turns an XML Schema document into a forest of ExpTreeNode objects. GetNodes stores the schema
 * root and an xs namespace manager in fields, and FetchRoots then makes one root for each
 * top-level xs:element. ProcessElement walks the sequence children of each element: typed ones go
 * to ProcessType, and named anonymous ones recurse back into ProcessElement. For a type that is
 * not built in, ProcessType looks up the top-level complex type of that name and walks its
 * sequence. The other methods depend on the fields that GetNodes sets, so GetNodes must run first,
 * and each call to it replaces them.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace TalriLor.Author2.WordAddIn.API.Expression
{
    public class NodeAdapter : INodeAdapter
    {
        private XmlNode rootNode;
        private XmlNamespaceManager xnm;

        /// <summary>
        /// A collection is an xs:element whose parent is an xs:sequence carrying minOccurs or
        /// maxOccurs, whatever prefix the schema gives the XML Schema namespace.
        /// </summary>
        public bool IsCollectionNode(XmlNode node)
        {
            if (node.LocalName != "element" || node.NamespaceURI != XmlSchema.Namespace)
            {
                return false;
            }

            if (node.ParentNode != null && (node.ParentNode.LocalName != "sequence" || node.ParentNode.NamespaceURI != XmlSchema.Namespace))
            {
                return false;
            }

            // The parent sequence needs only minOccurs or maxOccurs to be present; any value, even
            // "1", makes it a collection.
            if (node.ParentNode.Attributes["minOccurs"] == null && node.ParentNode.Attributes["maxOccurs"] == null)
            {
                return false;
            }

            return true;
        }

        public List<ExpTreeNode> GetNodes(XmlDocument schema)
        {
            Check.IsNotNull(schema, "schema was null");

            var roots = new List<ExpTreeNode>();

            // The prefix xs is bound only for these XPath queries. A schema that writes its own
            // prefix as xsd is still matched, because XPath compares namespace URIs, not prefixes.
            xnm = new XmlNamespaceManager(new NameTable());
            xnm.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");
            rootNode = schema.DocumentElement;

            FetchRoots(roots, rootNode);

            return roots;
        }

        private void FetchRoots(List<ExpTreeNode> rootCollection, XmlNode startNode)
        {
            // Only direct xs:element children of the schema root become roots, and each one needs
            // a name attribute.
            foreach (XmlNode node in startNode.SelectNodes("xs:element", xnm))
            {
                var expTreeNode = new ExpTreeNode
                {
                    Text = node.Attributes["name"].Value
                };

                rootCollection.Add(expTreeNode);
                ProcessElement(node, expTreeNode);
            }
        }

        private void ProcessElement(XmlNode node, ExpTreeNode treeNode, bool skipComplexType = false)
        {
            string selectNodes = "xs:sequence/xs:element";

            // An element's children are normally found under its own xs:complexType/xs:sequence.
            // When the walk starts at a named complexType, as ProcessType does, that step is
            // dropped.
            if (!skipComplexType)
            {
                selectNodes = "xs:complexType/" + selectNodes;
            }

            foreach (XmlNode childNode in node.SelectNodes(selectNodes, xnm))
            {
                string nodeName = childNode.Attributes["name"]?.Value;
                string nodeRef = childNode.Attributes["ref"]?.Value;
                string nodeType = childNode.Attributes["type"]?.Value;

                // A type attribute wins even when name or ref is also present; ref is tried only
                // when there is no type.
                if (nodeType != null)
                {
                    ProcessType(childNode, treeNode);
                }
                else if (nodeRef != null)
                {
                    ProcessRef(childNode, treeNode);
                }
                else if (nodeName != null)
                {
                    //Anonymous type - e.g. <xs:complextType> </xs:complextype>
                    ExpTreeNode newExpTreeNode = new ExpTreeNode
                    {
                        Text = nodeName,
                        Datatype = nodeType
                    };

                    // The parent's IsCollection is reassigned for every child processed, both here
                    // and in ProcessType, so the last child in the sequence decides the final
                    // value.
                    treeNode.IsCollection = IsCollectionNode(childNode);
                    treeNode.Children.Add(newExpTreeNode);

                    ProcessElement(childNode, newExpTreeNode);
                }
                else
                {
                    // An element with none of type, ref or name ends up here.
                    Check.Panic("Unhandled condition");
                }
            }
        }

        private void ProcessRef(XmlNode childNode, ExpTreeNode treeNode)
        {
        }

        private void ProcessType(XmlNode childNode, ExpTreeNode treeNode)
        {
            var type = childNode.Attributes["type"] == null ? null : childNode.Attributes["type"].Value;
            var name = childNode.Attributes["name"] == null ? null : childNode.Attributes["name"].Value;
            // A built-in type is one whose prefix the schema binds to the XML Schema namespace; it
            // is named with "xs:" whatever that prefix is.
            var builtIn = childNode.GetNamespaceOfPrefix(type.Contains(":") ? type.Substring(0, type.IndexOf(':')) : "") == XmlSchema.Namespace;

            var newExpTreeNode = new ExpTreeNode
            {
                Text = name,
                Datatype = builtIn ? "xs:" + type.Substring(type.IndexOf(':') + 1) : type
            };

            //set if the parent node is a collection
            // answers the question 'Are my children bunched together as part of collection?'
            treeNode.IsCollection = IsCollectionNode(childNode);

            treeNode.Children.Add(newExpTreeNode);

            // Built-in types end the walk; other types are looked up as top-level complex types by
            // name.
            if (builtIn)
            {
                return;
            }

            // The lookup searches only top-level xs:complexType definitions, matching their name
            // against the type attribute exactly as written.
            var complexTypeNode = rootNode.SelectSingleNode(string.Format("/xs:schema/xs:complexType[@name='{0}']", type), xnm);

            // Check.IsNotNull is given the type name for its message when no matching complex type
            // exists.
            Check.IsNotNull(complexTypeNode, "Schema parse error. Could not select complex type with name: {0}", new object[] {type});

            // Passing true starts the walk at the complex type's own xs:sequence.
            ProcessElement(complexTypeNode, newExpTreeNode, true);
        }
    }
}
