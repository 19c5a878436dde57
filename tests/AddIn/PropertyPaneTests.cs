/*
 * Drives the add-in's property task pane inside Word to check that edits reach a document's
 * metadata and survive a save and reopen. Each test opens its own copy of the template, selects a
 * content control by entering it, and works the pane's controls found by name, or clicks ribbon
 * buttons and runs commands through the shared add-in state. Metadata is read through
 * ServiceLocator.AddInState.MetaData, keyed by document and then by control tag, a colon and the
 * property name. Tests close the documents they open, since Word and the add-in are shared by the
 * whole process.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.UI;
using TalriLor.Author2.WordAddIn.UI.PropertyEditor;
using Xunit;
using static TalriLor.Tests.AddIn.WordWithAddIn;

namespace TalriLor.Tests.AddIn
{
    public class PropertyPaneTests
    {
        /// <summary>
        /// Single throws unless exactly one content control has the tag, so a template with a
        /// missing or repeated tag fails here.
        /// </summary>
        private static ContentControl Control(Document document, string tag)
        {
            return document.ContentControls.Cast<ContentControl>().Single(c => c.Tag == tag);
        }

        /// <summary>
        /// The cast expects the pane to host a TaskPaneControl; GetDocumentTaskPane gives null for
        /// a document with no pane, as the template-only test shows.
        /// </summary>
        private static TaskPaneControl Pane(Document document)
        {
            return (TaskPaneControl)StaticFunctions.GetDocumentTaskPane(document).Control;
        }

        [Fact]
        public void ANameEditedInThePaneIsKeptWhenTheDocumentIsSavedAndOpenedAgain()
        {
            var document = OpenTemplateCopy();
            var path = document.FullName;
            Word.EnterContentControl(Control(document, "c0000001"));

            // No Apply click follows: the test expects the text typed into the name editor alone
            // to reach the saved metadata.
            Pane(document).Find<Control>("name").Find<TextBox>("ValueTextBox").Text = "GivenName";
            Assert.True(Word.SaveDocument(document));
            Word.CloseDocument(document);

            var reopened = Word.OpenDocument(path);
            // The reopened document is a new Document object, so the name must have come from the
            // saved file.
            Assert.Equal("GivenName", ServiceLocator.AddInState.MetaData[reopened]["c0000001:name"]);
            // The control's title is rebuilt from its type and the new name.
            Assert.Equal("value: 'GivenName'", Control(reopened, "c0000001").Title);
            // The expression was not edited, so it must still be the template's own.
            Assert.Equal("/FactFind/Client/FirstName", ServiceLocator.AddInState.MetaData[reopened]["c0000001:expr"]);
            Word.CloseDocument(reopened);
        }

        [Fact]
        public void ARepeaterEditedInThePaneIsChangedInPlace()
        {
            var document = OpenTemplateCopy();
            var path = document.FullName;
            // Compared after reopening, this count shows the repeater was changed in place, with
            // no control added or removed.
            var controls = document.ContentControls.Cast<ContentControl>().Count();
            Word.EnterContentControl(Control(document, "c0000002"));
            var pane = Pane(document);
            // Starts at -1 so that the assertion of 0 fails if the expression editor was never
            // driven.
            var blanks = -1;

            pane.Find<Control>("name").Find<TextBox>("ValueTextBox").Text = "PoliciesX";
            // Each WithDialog runs the click that opens a modal dialog and drives that dialog from
            // a timer once it is visible; the sort and group dialogs open from inside the
            // expression editor.
            WithDialog<ExpressionEditorForm>(() => pane.Find<Control>("expr").Find<Button>("PickButton").PerformClick(), editor =>
            {
                WithDialog<SortEditorForm>(() => editor.Find<Button>("SortButton").PerformClick(), sort =>
                {
                    sort.Find<Button>("AddSortButton").PerformClick();
                    // AddSortButton adds the grid's first row, whose expression cell is then set
                    // directly.
                    sort.Find<DataGridView>("SortGridView").Rows[0].Cells["ExpressionColumn"].Value = "Premium";
                    sort.Find<Button>("OkButton").PerformClick();
                });
                WithDialog<GroupEditorForm>(() => editor.Find<Button>("GroupButton").PerformClick(), group =>
                {
                    group.Find<TextBox>("GroupByTextBox").Text = "Provider";
                    group.Find<Button>("OkButton").PerformClick();
                });
                // Blanks are no expression: the editor says so and stays open.
                var expression = editor.Find<TextBox>("ExpressionTextBox");
                var given = expression.Text;
                // The given expression is put back after the blank try, so the Update that counts
                // carries the real expression, which is asserted unchanged after reopening.
                expression.Text = "  ";
                blanks = ClosingMessageBoxes(() => editor.Find<Button>("UpdateButton").PerformClick());
                expression.Text = given;
                editor.Find<Button>("UpdateButton").PerformClick();
            });
            // Apply commits the pane's edits once all dialogs have closed.
            pane.Find<Button>("ApplyButton").PerformClick();
            Assert.Equal(0, blanks);
            Assert.True(Word.SaveDocument(document));
            Word.CloseDocument(document);

            var reopened = Word.OpenDocument(path);
            var metadata = ServiceLocator.AddInState.MetaData[reopened];
            Assert.Equal(controls, reopened.ContentControls.Cast<ContentControl>().Count());
            Assert.Equal("PoliciesX", metadata["c0000002:name"]);
            // Setting a group-by turned the repeater into a group-repeater, the rule the model
            // tests check.
            Assert.Equal("group-repeater", metadata["c0000002:type"]);
            Assert.Equal("/FactFind/Policies/Policy", metadata["c0000002:expr"]);
            Assert.Equal("Provider", metadata["c0000002:groupby"]);
            Assert.Equal("Premium", metadata["c0000002:sort.expr.0"]);
            Word.CloseDocument(reopened);
        }

        [Fact]
        public void ThePaneShowsTheEditorsOfTheSelectedControlsType()
        {
            var document = OpenTemplateCopy();
            // One editor instance serves every selection; GetEditor answers for whichever control
            // is selected at the time of the call.
            var editor = (PropertyEditorControl)Pane(document).PropertyEditor;

            Word.EnterContentControl(Control(document, "c0000001"));
            Assert.Equal("/FactFind/Client/FirstName", editor.GetEditor("expr").PropertyValue);
            Assert.IsAssignableFrom<IFormatPropertyEditorItem>(editor.GetEditor("fmt"));


            Word.EnterContentControl(Control(document, "c0000004"));
            Assert.IsAssignableFrom<IExpressionPropertyEditorItem>(editor.GetEditor("expr"));
            // A property the selected control's type lacks yields a NullPropertyEditor rather than
            // null.
            Assert.IsType<NullPropertyEditor>(editor.GetEditor("fmt"));

            Word.LeaveContentControl(document);
            // With no control selected, even name has only the NullPropertyEditor.
            Assert.IsType<NullPropertyEditor>(editor.GetEditor("name"));
            Word.CloseDocument(document);
        }

        [Fact]
        public void PropertiesTogglesThePaneOfATemplateOnly()
        {
            var template = OpenTemplateCopy();
            var pane = StaticFunctions.GetDocumentTaskPane(template);
            Assert.False(pane.Visible);

            RibbonButton("TemplatePropertiesRibbonButton").PerformClick();
            Assert.True(pane.Visible);
            // The toggle command hides the pane the ribbon button showed.
            ServiceLocator.AddInState.DoCommand(new TogglePropertyEditorCommand());
            Assert.False(pane.Visible);
            Word.CloseDocument(template);

            var blank = Word.NewDocument();
            RibbonButton("TemplatePropertiesRibbonButton").PerformClick();
            // A blank new document gets no pane at all, even after the button is clicked.
            Assert.Null(StaticFunctions.GetDocumentTaskPane(blank));
            Word.CloseDocument(blank);
        }

        [Fact]
        public void TheRibbonOffersLogInOrLogOutWithTheUsersName()
        {
            var document = Word.NewDocument();
            var state = ServiceLocator.AddInState;

            // Signing in with a user name swaps which button is visible and puts the name into the
            // log-out label.
            state.DoCommand(new SetAuthenticationStateCommand(true, "Demo User"));
            Assert.False(RibbonButton("LoginButton").Visible);
            Assert.True(RibbonButton("LogoutButton").Visible);
            Assert.Equal("Log out (Demo User)", RibbonButton("LogoutButton").Label);

            state.DoCommand(new LogOutCommand());
            Assert.True(RibbonButton("LoginButton").Visible);
            Assert.False(RibbonButton("LogoutButton").Visible);
            Word.CloseDocument(document);
        }
    }
}
