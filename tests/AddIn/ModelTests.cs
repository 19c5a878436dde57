/*
 * Checks that the add-in's repeater, sort, group and variable models turn into flat string
 * metadata and back. ToMetadata writes bare keys, while FromMetadata for repeaters reads keys
 * carrying a tag prefix, so Tagged adds that prefix before reading back. Variable metadata instead
 * keys each entry by the variable's own name.
 */
using System.Collections.Generic;
using System.Linq;
using TalriLor.Author2.WordAddIn.Model;
using TalriLor.Author2.WordAddIn.UI;
using Xunit;

namespace TalriLor.Tests.AddIn
{
    public class ModelTests
    {
        /// <summary>
        /// Prefixes each key with the tag and a colon, so "type" under tag "r1" becomes "r1:type",
        /// the shape the pane tests read from a document's metadata.
        /// </summary>
        private static Dictionary<string, string> Tagged(string tag, Dictionary<string, string> metadata)
        {
            return metadata.ToDictionary(p => tag + ":" + p.Key, p => p.Value);
        }

        [Fact]
        public void ARepeatersSortAndGroupRoundTripThroughItsMetadata()
        {
            var repeater = new RepeaterModel { Name = "Policies", Expression = "/FactFind/Policies/Policy", GroupByExpression = "Provider" };
            repeater.Sort.Add(new SortDefinition { Expression = "Premium", Order = SortOrder.Descending, Datatype = SortDatatype.Number });
            repeater.Sort.Add(new SortDefinition { Expression = "StartDate" });

            var metadata = repeater.ToMetadata();
            var back = RepeaterModel.FromMetadata("r1", Tagged("r1", metadata));

            // A group-by expression makes the type group-repeater; the plain repeater below keeps
            // repeater and writes no groupby or sort keys.
            Assert.Equal("group-repeater", metadata["type"]);
            Assert.Equal("Provider", metadata["groupby"]);
            // Sorts are written as a count plus expr, desc and type keys indexed from 0, one set
            // per sort.
            Assert.Equal("2", metadata["sort"]);
            Assert.Equal("true", metadata["sort.desc.0"]);
            Assert.Equal("Number", metadata["sort.type.0"]);
            Assert.Equal("StartDate", metadata["sort.expr.1"]);
            // Reading the tagged keys and writing again gives an equal dictionary, so nothing is
            // lost or added on the way.
            Assert.Equal(metadata, back.ToMetadata());

            var plain = new RepeaterModel { Name = "Policies", Expression = "/FactFind/Policies/Policy" }.ToMetadata();
            Assert.Equal("repeater", plain["type"]);
            Assert.False(plain.ContainsKey("groupby") || plain.ContainsKey("sort"));
        }

        [Fact]
        public void TheGroupAndSortModelsWriteOnlyWhatIsSet()
        {
            var sort = new SortModel { Expression = "/FactFind/Policies/Policy" };
            sort.Sort.Add(new SortDefinition { Expression = "Provider" });

            // Even a sort with only an expression writes its desc and type keys, and the keys are
            // compared in order, so the order in which ToMetadata adds them matters.
            Assert.Equal(new[] { "expr", "sort", "sort.expr.0", "sort.desc.0", "sort.type.0" }, sort.ToMetadata().Keys);
            Assert.Equal("Provider", new GroupModel { Expression = "/FactFind/Policies/Policy", GroupByExpression = "Provider" }.ToMetadata()["groupby"]);
        }

        [Fact]
        public void VariablesAreReadFromAndWrittenToTheMetadata()
        {
            var metadata = new Dictionary<string, string>
            {
                { "__name", "Client summary" },
                { "c0000001:type", "value" },
                { "Rate:vartype", "Number" },
                { "Rate:desc", "Interest rate" },
                { "Signed:vartype", "Unknown" }
            };

            var model = VariableModel.FromMetadata(metadata);
            // An empty definition is added after reading, which is why the next check takes only
            // two; the test expects ToMetadata to leave it out.
            model.Variables.Add(new VariableDefinition());

            Assert.Equal(new[] { "Rate", "Signed" }, model.Variables.Take(2).Select(v => v.Name));
            Assert.Equal(VariableType.Number, model.Variables[0].Type);
            // A vartype naming no known type, here Unknown, is read as String and written back as
            // String, with an empty desc when none was given.
            Assert.Equal(VariableType.String, model.Variables[1].Type);
            Assert.Equal(new Dictionary<string, string>
            {
                { "Rate:vartype", "Number" },
                { "Rate:desc", "Interest rate" },
                { "Signed:vartype", "String" },
                { "Signed:desc", "" }
            }, model.ToMetadata());
        }
    }
}
