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
        [Fact]
        public void TheChartDialogInsertsAPictureControlWithTheChartsMetadata()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            Word.LeaveContentControl(document);

            WithDialog<InsertChartForm>(() => state.DoCommand(new InsertChartCommand()), form =>
            {
                form.Find<TextBox>("NameTextBox").Text = "Premiums";
                form.Find<TextBox>("CategoryExpressionTextBox").Text = "/FactFind/Policies/Policy";
                form.Find<TextBox>("ValueTextBox").Text = "Premium";
                form.Find<Button>("InsertButton").PerformClick();
            });

            var chart = document.ContentControls.Cast<ContentControl>().Last();
            var metadata = state.MetaData[document];
            Assert.Equal(WdContentControlType.wdContentControlPicture, chart.Type);
            Assert.Equal("chart", metadata[chart.Tag + ":type"]);
            Assert.Equal("Premiums", metadata[chart.Tag + ":name"]);
            Assert.Equal("/FactFind/Policies/Policy", metadata[chart.Tag + ":cat.expr"]);
            Assert.Equal("Premium", metadata[chart.Tag + ":series.0.value"]);
            Word.CloseDocument(document);
        }

        [Fact]
        public void SeriesAreAddedAndRemovedButTheLastOneStays()
        {
            var model = new ChartModel();
            using (var form = new InsertChartForm(model))
            {
                form.Show();
                var add = form.Find<Button>("AddSeriesButton");
                var remove = form.Find<Button>("RemoveSeriesButton");

                add.PerformClick();
                add.PerformClick();
                Assert.Equal(new[] { 0, 1, 2 }, model.SeriesDefinitions.Select(s => s.Index));

                form.Find<ListBox>("SeriesGrid").SelectedIndex = 1;
                remove.PerformClick();
                Assert.Equal(new[] { 0, 1 }, model.SeriesDefinitions.Select(s => s.Index));
                remove.PerformClick();
                remove.PerformClick();
                Assert.Single(model.SeriesDefinitions);
            }
        }

        [Fact]
        public void AChartNeedsANameAndACategory()
        {
            using (var form = new InsertChartForm(null))
            {
                form.Show();
                Assert.False(form.IsValid());
                form.ControlName = "Premiums";
                Assert.False(form.IsValid());
                form.Find<TextBox>("CategoryExpressionTextBox").Text = "/FactFind/Policies/Policy";
                Assert.True(form.IsValid());
            }
        }
    }
}
