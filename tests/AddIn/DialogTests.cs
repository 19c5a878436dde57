using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Talrilor.SupportDataCollector;
using Talrilor.SupportDataCollector.UI;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.UI;
using Xunit;
using static TalriLor.Tests.AddIn.WordWithAddIn;

namespace TalriLor.Tests.AddIn
{
    public class DialogTests
    {
        [Fact]
        public void TheRibbonsAboutButtonShowsTheAddInsVersion()
        {
            var document = Word.NewDocument();
            string version = null;

            WithDialog<AboutForm>(() => RibbonButton("AboutButton").PerformClick(), form =>
            {
                version = form.Find<Label>("VersionValueLabel").Text;
                form.Find<Button>("OkDialogButton").PerformClick();
            });

            Assert.Equal("2.0.0.0", version);
            Word.CloseDocument(document);
        }

        [Fact]
        public void SettingsSaveTheCustomEnvironmentClearTheCacheAndOpenTheCollector()
        {
            var document = Word.NewDocument();
            var environments = ServiceLocator.EnvironmentProvider;
            var local = environments.Get("Local");
            // Local is selected first so the collector's URL can be checked against a known
            // environment, and so the end of the test can restore it.
            environments.Selected = local;
            // Caching puts AuthorSchema_ files in the application folder, which the clear-cache
            // button must remove, as the folder assert below checks.
            CacheSchemaAndFormats();
            string collectorUrl = null;
            var cleared = 0;

            WithDialog<SettingsForm>(() => ServiceLocator.AddInState.DoCommand(new SettingsCommand()), form =>
            {
                // Clearing the cache must show exactly one message box.
                cleared = ClosingMessageBoxes(() => form.Find<Button>("ClearCacheButton").PerformClick());
                WithDialog<CollectorForm>(() => form.Find<Button>("SupportInformationButton").PerformClick(), collector =>
                {
                    // The collector is opened before the environment is switched, so it still sees
                    // Local's IoWebAppUrl.
                    collectorUrl = CollectorApi.selectedEnvIoWebAppUrl;
                    collector.Close();
                });
                form.Find<ComboBox>("EnvironmentComboBox").SelectedValue = "Custom";
                form.Find<TextBox>("IoWebAppUrlTextBox").Text = "http://127.0.0.1:5081";
                form.Find<TextBox>("WebApiUrlTextBox").Text = "http://127.0.0.1:5081/api/";
                form.Find<TextBox>("IdentityServerUrlTextBox").Text = "http://127.0.0.1:5081/identity";
                // Clicking OK is what stores the Custom URLs; afterwards Custom must be selected
                // and must keep the WebApiUrl typed here.
                form.Find<Button>("OkDialogButton").PerformClick();
            });

            Assert.Equal(1, cleared);
            Assert.Empty(Directory.GetFiles(StaticFunctions.GetApplicationDirectory(), "AuthorSchema_*"));
            Assert.Equal(local.IoWebAppUrl, collectorUrl);
            Assert.Equal("Custom", environments.Selected.Name);
            Assert.Equal("http://127.0.0.1:5081/api/", environments.Get("Custom").WebApiUrl);
            // Local is selected and saved again so the Custom choice made by this test does not
            // stay selected for later tests.
            environments.Selected = local;
            environments.Save(local);
            Word.CloseDocument(document);
        }

        [Fact]
        public void ALockedAreaNeedsAName()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            // No control is entered, so the locked area goes in with the selection outside any
            // construct.
            Word.LeaveContentControl(document);
            var stayedOpen = false;

            WithDialog<InsertNameForm>(() => state.DoCommand(new InsertLockedCommand()), form =>
            {
                form.Find<Button>("InsertButton").PerformClick();
                // An Insert with an empty name must leave the form visible; only the second click,
                // after a name is typed, inserts.
                stayedOpen = form.Visible;
                form.Find<TextBox>("NameTextBox").Text = "Terms";
                form.Find<Button>("InsertButton").PerformClick();
            });

            Assert.True(stayedOpen);
            var locked = document.ContentControls.Cast<ContentControl>().Last();
            // The keys are the control's Tag plus :type and :name, holding lockedarea and Terms.
            Assert.Equal("lockedarea", state.MetaData[document][locked.Tag + ":type"]);
            Assert.Equal("Terms", state.MetaData[document][locked.Tag + ":name"]);
            Word.CloseDocument(document);
        }

        [Fact]
        public void VariablesAreAddedAndRemovedInTheTemplatesMetadata()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;

            WithDialog<EditTemplateVariablesForm>(() => state.DoCommand(new EditTemplateVariablesCommand()), form =>
            {
                var add = form.Find<Button>("AddButton");
                var grid = form.Find<DataGridView>("VariablesDataGridView");
                add.PerformClick();
                add.PerformClick();
                grid.Rows[0].Cells["NameColumn"].Value = "Rate";
                grid.Rows[1].Cells["NameColumn"].Value = "Spare";
                // Two adds give rows 0 and 1; row 1 is made current and removed, so only Rate
                // reaches the metadata.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                form.Find<Button>("RemoveButton").PerformClick();
                form.Find<Button>("UpdateButton").PerformClick();
            });

            // A new variable's type defaults to String, stored under the variable name plus
            // :vartype.
            Assert.Equal("String", state.MetaData[document]["Rate:vartype"]);
            Assert.False(state.MetaData[document].ContainsKey("Spare:vartype"));
            Word.CloseDocument(document);
        }

        [Fact]
        public void RefreshReadsTheMetadataBackFromTheDocument()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            // A change made only in memory; Refresh must show one message box, drop this value and
            // read Client summary back from the document.
            state.MetaData[document]["__name"] = "Not saved";

            Assert.Equal(1, ClosingMessageBoxes(() => state.DoCommand(new RefreshCommand())));
            Assert.Equal("Client summary", state.MetaData[document]["__name"]);
            Word.CloseDocument(document);
        }

        [Fact]
        public void InsertsAreRefusedOnADocumentThatIsNoTemplate()
        {
            var document = Word.NewDocument();
            // Each of these six commands is expected to show one message box on a blank document,
            // and together they must add no content control.
            var commands = new ICommand[] { new InsertValueCommand(), new InsertConditionCommand(), new InsertRepeaterCommand(), new InsertLockedCommand(), new InsertChartCommand(), new EditTemplateVariablesCommand() };

            foreach (var command in commands)
            {
                Assert.Equal(1, ClosingMessageBoxes(() => ServiceLocator.AddInState.DoCommand(command)));
            }
            Assert.Empty(document.ContentControls.Cast<ContentControl>());
            Word.CloseDocument(document);

            var snippet = OpenTemplateCopy();
            // With __templateType set to Sub, inserting a prompt and inserting a snippet must each
            // show one message box.
            ServiceLocator.AddInState.MetaData[snippet]["__templateType"] = "Sub";
            Assert.Equal(1, ClosingMessageBoxes(() => ServiceLocator.AddInState.DoCommand(new InsertPromptCommand())));
            Assert.Equal(1, ClosingMessageBoxes(() => ServiceLocator.AddInState.DoCommand(new InsertSnippetCommand())));
            Word.CloseDocument(snippet);
        }
    }
}
