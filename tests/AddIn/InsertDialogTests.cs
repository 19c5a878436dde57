/*
 * These tests drive the add-in's insert dialogs inside Word. Each one opens a copy of the
 * template, runs an insert command through WithDialog, and finds controls by name to fill them and
 * click them. It then reads the new content control and the document's metadata, whose keys are
 * the control's Tag plus a suffix such as :expr, :type or :fmt. Nested WithDialog calls handle a
 * dialog opened from another dialog, such as the field picker or the sort editor.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.UI;
using Xunit;
using static TalriLor.Tests.AddIn.WordWithAddIn;

namespace TalriLor.Tests.AddIn
{
    public class InsertDialogTests
    {
        /// <summary>
        /// Node matches path[0] at this level, then recurses into that node's children with the
        /// rest of the path. ("FactFind", "Client", "AnnualIncome") descends three levels. Single
        /// throws on a missing or repeated name, and an empty path throws at path[0].
        /// </summary>
        private static TreeNode Node(TreeNodeCollection nodes, params string[] path)
        {
            var node = nodes.Cast<TreeNode>().Single(n => n.Text == path[0]);
            return path.Length == 1 ? node : Node(node.Nodes, path.Skip(1).ToArray());
        }

        /// <summary>
        /// This takes the last control in the collection's order, which the tests treat as the
        /// control just inserted.
        /// </summary>
        private static ContentControl LastControl(Document document)
        {
            return document.ContentControls.Cast<ContentControl>().Last();
        }

        [Fact]
        public void AValueIsPickedFromTheSchemaWithAFormatForItsType()
        {
            // This is the only test in this file that caches the schema and formats, because only
            // it uses the field picker's tree and the format combo box.
            CacheSchemaAndFormats();
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            Word.LeaveContentControl(document);
            // formats is filled inside the dialog callback and checked after WithDialog returns.
            string[] formats = null;

            // Clicking FieldPickerButton opens the picker as a further dialog. Selecting
            // AnnualIncome there and clicking Insert hands the expression back to InsertFieldForm,
            // which then lists the formats for its type.
            WithDialog<InsertFieldForm>(() => state.DoCommand(new InsertValueCommand()), form =>
            {
                WithDialog<ExpressionPickerForm>(() => form.Find<Button>("FieldPickerButton").PerformClick(), picker =>
                {
                    var tree = picker.Find<TreeView>("ExpressionTreeView");
                    tree.SelectedNode = Node(tree.Nodes, "FactFind", "Client", "AnnualIncome");
                    picker.Find<Button>("InsertButton").PerformClick();
                });
                var format = form.Find<ComboBox>("FormatComboBox");
                // GetItemText gives the text the combo box displays, so the check compares labels
                // and not the underlying items.
                formats = format.Items.Cast<object>().Select(format.GetItemText).ToArray();
                // Index 1 is "Thousands separated, 2 decimals", which the assertion below shows is
                // stored as #,##0.00 under :fmt.
                format.SelectedIndex = 1;
                form.Find<Button>("InsertButton").PerformClick();
            });

            var value = LastControl(document);
            var metadata = state.MetaData[document];
            Assert.Equal(new[] { "<None>", "Thousands separated, 2 decimals", "Currency" }, formats);
            Assert.Equal("/FactFind/Client/AnnualIncome", metadata[value.Tag + ":expr"]);
            Assert.Equal("AnnualIncome", metadata[value.Tag + ":name"]);
            Assert.Equal("#,##0.00", metadata[value.Tag + ":fmt"]);
            Word.CloseDocument(document);
        }

        [Fact]
        public void ARepeaterIsInsertedSortedAndGrouped()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            Word.LeaveContentControl(document);
            // errors starts at -1, so if the reopening callback never ran, the check for 0 fails.
            var errors = -1;
            string reopened = null;
            var removable = false;

            WithDialog<InsertRepeaterForm>(() => state.DoCommand(new InsertRepeaterCommand()), form =>
            {
                form.Find<TextBox>("NameTextBox").Text = "PolicyList";
                form.Find<TextBox>("ExpressionTextBox").Text = "/FactFind/Policies/Policy";
                WithDialog<SortEditorForm>(() => form.Find<Button>("SortButton").PerformClick(), sort =>
                {
                    sort.Find<Button>("AddSortButton").PerformClick();
                    var grid = sort.Find<DataGridView>("SortGridView");
                    // The sort expression is relative to the repeater's item, so it is the bare
                    // name Premium rather than a full path.
                    grid.Rows[0].Cells["ExpressionColumn"].Value = "Premium";
                    sort.Find<Button>("OkButton").PerformClick();
                });
                // Reopened, the sort editor shows its row, with no error.
                errors = ClosingMessageBoxes(() => WithDialog<SortEditorForm>(() => form.Find<Button>("SortButton").PerformClick(), sort =>
                {
                    reopened = (string)sort.Find<DataGridView>("SortGridView").Rows[0].Cells["ExpressionColumn"].Value;
                    removable = sort.Find<Button>("RemoveSortButton").Enabled;
                    sort.Find<Button>("OkButton").PerformClick();
                }));
                WithDialog<GroupEditorForm>(() => form.Find<Button>("GroupButton").PerformClick(), group =>
                {
                    group.Find<TextBox>("GroupByTextBox").Text = "Provider";
                    group.Find<Button>("OkButton").PerformClick();
                });
                form.Find<Button>("InsertButton").PerformClick();
            });

            var repeater = LastControl(document);
            var metadata = state.MetaData[document];
            // Setting a GroupBy makes the stored type group-repeater rather than a plain repeater.
            Assert.Equal("group-repeater", metadata[repeater.Tag + ":type"]);
            Assert.Equal("/FactFind/Policies/Policy", metadata[repeater.Tag + ":expr"]);
            Assert.Equal("Provider", metadata[repeater.Tag + ":groupby"]);
            // Sort entries are numbered from 0 in their key, so the first one is stored under
            // :sort.expr.0.
            Assert.Equal("Premium", metadata[repeater.Tag + ":sort.expr.0"]);
            Assert.Equal(0, errors);
            Assert.Equal("Premium", reopened);
            Assert.True(removable);
            Word.CloseDocument(document);
        }

        [Fact]
        public void AConditionIsInsertedInsideTheRepeaterItIsIn()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            // Entering the control tagged c0000002 puts the selection inside that repeater, so the
            // condition is created nested in it.
            var repeater = document.ContentControls.Cast<ContentControl>().Single(c => c.Tag == "c0000002");
            Word.EnterContentControl(repeater);
            var refusedEmpty = false;

            WithDialog<InsertConditionForm>(() => state.DoCommand(new InsertConditionCommand()), form =>
            {
                // This first Insert runs with an empty name and expression. Reading Visible
                // straight after it shows that the form stayed open and refused the input.
                form.Find<Button>("InsertButton").PerformClick();
                refusedEmpty = form.Visible;
                form.Find<TextBox>("NameTextBox").Text = "BigPremium";
                form.Find<TextBox>("ExpressionTextBox").Text = "Premium > 100";
                form.Find<Button>("InsertButton").PerformClick();
            });

            // The condition is read from the state's current control, and the next assertions show
            // that it is nested in the repeater.
            var condition = state.CurrentControl;
            Assert.True(refusedEmpty);
            Assert.Same(repeater, condition.ParentContentControl);
            Assert.Equal("condition", state.MetaData[document][condition.Tag + ":type"]);
            Assert.Equal("Premium > 100", state.MetaData[document][condition.Tag + ":expr"]);
            Word.CloseDocument(document);
        }

        [Fact]
        public void ASelectPromptKeepsItsPromptAndSelection()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            Word.LeaveContentControl(document);

            WithDialog<InsertPromptForm>(() => state.DoCommand(new InsertPromptCommand()), form =>
            {
                // Choosing single select is what produces the select-prompt type and the Single
                // value under :selection-type.
                form.Find<RadioButton>("RadioSingleSelect").PerformClick();
                form.Find<TextBox>("ExpressionTextBox").Text = "/FactFind/Policies/Policy";
                form.Find<TextBox>("NameTextBox").Text = "ChosenPolicy";
                form.Find<TextBox>("PromptTextBox").Text = "Which policy?";
                form.Find<Button>("InsertButton").PerformClick();
            });

            var prompt = LastControl(document);
            var metadata = state.MetaData[document];
            Assert.Equal("select-prompt", metadata[prompt.Tag + ":type"]);
            Assert.Equal("Which policy?", metadata[prompt.Tag + ":prompt"]);
            Assert.Equal("Single", metadata[prompt.Tag + ":selection-type"]);
            Word.CloseDocument(document);
        }
    }
}
