using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.Model;
using TalriLor.Author2.WordAddIn.UI;
using Xunit;
using static TalriLor.Tests.AddIn.WordWithAddIn;

namespace TalriLor.Tests.AddIn
{
    public class ChartTests
    {
        /// <summary>
        /// Picks the node at the path in the picker that the button opens.
        /// </summary>
        private static void Pick(Form form, string button, params string[] path)
        {
            WithDialog<ExpressionPickerForm>(() => form.Find<Button>(button).PerformClick(), picker =>
            {
                // The first path entry must match exactly one top-level node, and each later entry
                // exactly one child of the node before it; Single throws otherwise, so a missing
                // or duplicated name fails the test here.
                var node = picker.Find<TreeView>("ExpressionTreeView").Nodes.Cast<TreeNode>().Single(n => n.Text == path[0]);
                foreach (var name in path.Skip(1))
                {
                    node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
                }
                // Setting the selected node before clicking InsertButton is what makes this node
                // the picked one.
                node.TreeView.SelectedNode = node;
                picker.Find<Button>("InsertButton").PerformClick();
            });
        }

        [Fact]
        public void TheChartDialogInsertsAPictureControlWithThePickedExpressions()
        {
            CacheSchemaAndFormats();
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            // No content control is entered, so the chart is inserted with the selection outside
            // any construct.
            Word.LeaveContentControl(document);
            string[] shown = null;

            WithDialog<InsertChartForm>(() => state.DoCommand(new InsertChartCommand()), form =>
            {
                form.Find<TextBox>("NameTextBox").Text = "Premiums";
                Pick(form, "CategoryExpressionPickerButton", "FactFind", "Policies", "Policy");
                Pick(form, "CategoryLabelExpressionPickerButton", "Policy", "Provider");
                Pick(form, "ValuePickerButton", "Policy", "Premium");
                // The boxes are read while the form is still open; a pick along FactFind,
                // Policies, Policy is expected to show as /FactFind/Policies/Policy, and Policy,
                // Provider as /FactFind/Policies/Policy/Provider.
                shown = new[] { "CategoryExpressionTextBox", "CategoryLabelExpressionTextBox", "ValueTextBox" }.Select(name => form.Find<TextBox>(name).Text).ToArray();
                form.Find<Button>("InsertButton").PerformClick();
                // A chart the check refuses leaves the dialog open.
                form.Close();
            });

            Assert.Equal(new[] { "/FactFind/Policies/Policy", "/FactFind/Policies/Policy/Provider", "/FactFind/Policies/Policy/Premium" }, shown);
            var chart = document.ContentControls.Cast<ContentControl>().Last();
            var metadata = state.MetaData[document];
            Assert.Equal(WdContentControlType.wdContentControlPicture, chart.Type);
            // Each metadata key is the control's Tag, a colon and a property name; the first
            // series' value expression is under Tag + ":series.0.value".
            Assert.Equal("chart", metadata[chart.Tag + ":type"]);
            Assert.Equal("Premiums", metadata[chart.Tag + ":name"]);
            Assert.Equal("/FactFind/Policies/Policy", metadata[chart.Tag + ":cat.expr"]);
            Assert.Equal("/FactFind/Policies/Policy/Provider", metadata[chart.Tag + ":cat.label"]);
            Assert.Equal("/FactFind/Policies/Policy/Premium", metadata[chart.Tag + ":series.0.value"]);
            Word.CloseDocument(document);
        }

        [Fact]
        public void SeriesAreAddedAndRemovedButTheLastOneStays()
        {
            // The model starts with one series of index 0, so two adds give indexes 0, 1 and 2.
            var model = new ChartModel();
            using (var form = new InsertChartForm(model))
            {
                form.Show();
                var add = form.Find<Button>("AddSeriesButton");
                var remove = form.Find<Button>("RemoveSeriesButton");

                add.PerformClick();
                add.PerformClick();
                Assert.Equal(new[] { 0, 1, 2 }, model.SeriesDefinitions.Select(s => s.Index));

                form.Find<ListBox>("SeriesListBox").SelectedIndex = 1;
                // Removing the middle series renumbers the rest, so the indexes become 0 and 1
                // rather than 0 and 2.
                remove.PerformClick();
                Assert.Equal(new[] { 0, 1 }, model.SeriesDefinitions.Select(s => s.Index));
                remove.PerformClick();
                remove.PerformClick();
                // Two more removes leave one series, because the last one is never removed.
                Assert.Single(model.SeriesDefinitions);
            }
        }

        [Fact]
        public void AChartNeedsANameAndACategory()
        {
            // The form is built with a null model and still checks its fields.
            using (var form = new InsertChartForm(null))
            {
                form.Show();
                Assert.False(form.IsValid());
                form.ControlName = "Premiums";
                Assert.False(form.IsValid());
                // A name alone is not enough; the category expression is what makes the form
                // valid.
                form.Find<TextBox>("CategoryExpressionTextBox").Text = "/FactFind/Policies/Policy";
                Assert.True(form.IsValid());
            }
        }
    }
}
