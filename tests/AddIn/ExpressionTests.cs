/*
 * These tests check three things. The schema provider and NodeAdapter build trees of expression
 * nodes from a schema. ExpressionCodeGenerator turns a node id into a slash path and a path back
 * into a datatype. Formats narrows the cached format list by datatype. Each test calls
 * WordWithAddIn.CacheSchemaAndFormats before it reads from a provider.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using TalriLor.Author2.WordAddIn.API.Expression;
using TalriLor.Author2.WordAddIn.API.Impl;
using Xunit;

namespace TalriLor.Tests.AddIn
{
    public class ExpressionTests
    {
        /// <summary>
        /// Single throws when no child or more than one child has this text, so a missing or
        /// duplicated name fails the test here rather than later at an assertion.
        /// </summary>
        private static ExpTreeNode Child(ExpTreeNode node, string text)
        {
            return node.Children.Single(c => c.Text == text);
        }

        [Fact]
        public void TheSchemaTreeHoldsTheDataSourcesRootOnly()
        {
            WordWithAddIn.CacheSchemaAndFormats();
            var provider = new IoSchemaProvider();

            // Both views are asked for. Leaf view reaches down to leaves such as Premium, while
            // Collection view still yields one root named after the data source.
            var leaves = provider.GetSchemaTree("FactFind", ViewType.Leaf, true);
            var collections = provider.GetSchemaTree("FactFind", ViewType.Collection, true);

            var root = Assert.Single(leaves);
            Assert.Equal("FactFind", root.Text);
            // Sequence equality compares element by element, so Client must come before Policies
            // as well as both being present.
            Assert.Equal(new[] { "Client", "Policies" }, root.Children.Select(c => c.Text));
            Assert.False(Child(root, "Client").IsCollection);
            var policies = Child(root, "Policies");
            Assert.True(policies.IsCollection);
            // Policies is the collection, and Premium sits under its element Policy, so the walk
            // goes Policies, Policy, Premium.
            var premium = Child(Child(policies, "Policy"), "Premium");
            Assert.Equal("xs:decimal", premium.Datatype);
            Assert.True(premium.IsLeaf);
            Assert.Equal("FactFind", Assert.Single(collections).Text);
            Assert.Equal("PlanLetter", Assert.Single(provider.GetSchemaTree("PlanLetter", ViewType.Leaf, true)).Text);

            // A schema may bind the XML Schema namespace to another prefix.
            var schema = new XmlDocument();
            // The schema uses the prefix xsd, an unbounded sequence inside Items, and a named
            // complexType ItemType. NodeAdapter must therefore treat Items as a collection and
            // resolve the type reference on Item to reach Premium.
            schema.LoadXml("<xsd:schema xmlns:xsd='http://www.w3.org/2001/XMLSchema'><xsd:element name='Root'><xsd:complexType><xsd:sequence>"
                + "<xsd:element name='Items'><xsd:complexType><xsd:sequence maxOccurs='unbounded'><xsd:element name='Item' type='ItemType'/></xsd:sequence></xsd:complexType></xsd:element>"
                + "</xsd:sequence></xsd:complexType></xsd:element><xsd:complexType name='ItemType'><xsd:sequence><xsd:element name='Premium' type='xsd:decimal'/></xsd:sequence></xsd:complexType></xsd:schema>");
            var items = Child(Assert.Single(new NodeAdapter().GetNodes(schema)), "Items");
            Assert.True(items.IsCollection);
            // The datatype comes back with the xs: prefix even though the schema wrote
            // xsd:decimal.
            Assert.Equal("xs:decimal", Child(Child(items, "Item"), "Premium").Datatype);
        }

        [Fact]
        public void TheCodeGeneratorWritesAndResolvesPaths()
        {
            WordWithAddIn.CacheSchemaAndFormats();
            var tree = new IoSchemaProvider().GetSchemaTree("FactFind", ViewType.Leaf, true);
            var premium = Child(Child(Child(tree[0], "Policies"), "Policy"), "Premium");
            var generator = new ExpressionCodeGenerator();

            // With no third argument, the node's full path is built from the root, one
            // slash-separated step per level.
            Assert.Equal("/FactFind/Policies/Policy/Premium", generator.GenerateExpression(tree, premium.Id));
            // Passing true yields the node's own name only, the form used for paths relative to a
            // repeater item.
            Assert.Equal("Premium", generator.GenerateExpression(tree, premium.Id, true));
            // The index predicate [2] on Policy does not stop the lookup, which still finds
            // Premium's decimal type.
            Assert.Equal("xs:decimal", generator.GetDatatypeForExpression(tree, "/FactFind/Policies/Policy[2]/Premium"));
            Assert.Equal("xs:date", generator.GetDatatypeForExpression(tree, "/FactFind/Client/DateOfBirth"));
            // A path with no matching node gives the string Unknown, not null or an exception.
            Assert.Equal("Unknown", generator.GetDatatypeForExpression(tree, "/FactFind/Client/Nickname"));
        }

        [Fact]
        public void FormatsAreFilteredByTheExpressionsType()
        {
            WordWithAddIn.CacheSchemaAndFormats();
            var cached = new FormatsProvider().GetFormats(true);
            var formats = new Formats();

            // For dates, the empty key comes first, then the two date patterns in cached order.
            Assert.Equal(new[] { "", "dd/MM/yyyy", "d MMMM yyyy" }, formats.GetFormats(cached, "xs:date").Select(f => f.Key));
            // The empty key is shown as <None>, which lets a user pick no formatting.
            Assert.Equal("<None>", formats.GetFormats(cached, "xs:date")[0].Value);
            // A boolean keeps only the empty entry, since no cached format applies to it.
            Assert.Equal(new[] { "" }, formats.GetFormats(cached, "xs:boolean").Select(f => f.Key));
            // A null datatype and the unrecognised name Unknown both return seven entries, more
            // than either filtered list above.
            Assert.Equal(7, formats.GetFormats(cached, null).Count);
            Assert.Equal(7, formats.GetFormats(cached, "Unknown").Count);
        }
    }
}
