using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.Model;
using Xunit;
using static TalriLor.Tests.AddIn.WordWithAddIn;

namespace TalriLor.Tests.AddIn
{
    public class DocumentCommandTests
    {
        [Fact]
        public void TheMetadataWrittenIsReadBackWhenTheDocumentOpensAgain()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            // The path is kept because the document is closed and then opened again by path.
            var path = document.FullName;
            Assert.Equal("Client summary", state.MetaData[document]["__name"]);
            state.MetaData[document]["__name"] = "Renamed summary";
            state.DoCommand(new UpdateDocumentCommand());
            // The snapshot is taken after UpdateDocumentCommand, so it includes keys the command
            // adds, such as __pluginVersion.
            var written = state.MetaData[document].ToList();
            Assert.True(Word.SaveDocument(document));
            Word.CloseDocument(document);

            var reopened = Word.OpenDocument(path);
            // Comparing lists needs the same pairs in the same order after reopening.
            Assert.Equal(written, state.MetaData[reopened].ToList());
            Assert.Contains(new KeyValuePair<string, string>("__pluginVersion", "2.0.0.0"), written);
            Word.CloseDocument(reopened);
        }

        [Fact]
        public void ADocumentWithoutMetadataIsNoTemplate()
        {
            var document = Word.NewDocument();

            Assert.False(ServiceLocator.AddInState.MetaData.ContainsKey(document));
            // A document without metadata has no entry, and asking for the active document's
            // metadata throws InvalidOperationException rather than giving null.
            Assert.Throws<System.InvalidOperationException>(() => ServiceLocator.AddInState.GetActiveDocumentMetaData());
            Word.CloseDocument(document);
        }

        [Fact]
        public void ConstructsArePlacedAtTheSelectionWithTheirMetadata()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;
            var metadata = state.MetaData[document];

            Word.LeaveContentControl(document);
            state.DoCommand(InsertDocumentConstructCommand.CreateRepeater(new RepeaterModel { Name = "Policies", Expression = "/FactFind/Policies/Policy" }));
            var repeater = state.CurrentControl;
            // Entering the repeater before inserting the value makes the value its child, as the
            // ParentContentControl asserts check.
            Word.EnterContentControl(repeater);
            state.DoCommand(InsertDocumentConstructCommand.CreateValue("Premium", "/FactFind/Policies/Policy/Premium", "#,##0.00"));
            var value = state.CurrentControl;
            Word.LeaveContentControl(document);
            state.DoCommand(InsertDocumentConstructCommand.CreateChart(new ChartModel { Name = "Premiums", CategoryExpression = "/FactFind/Policies/Policy" }));
            var chart = state.CurrentControl;

            Assert.Equal("repeater", metadata[repeater.Tag + ":type"]);
            Assert.Null(repeater.ParentContentControl);
            Assert.Same(repeater, value.ParentContentControl);
            Assert.Equal("/FactFind/Policies/Policy/Premium", metadata[value.Tag + ":expr"]);
            Assert.Equal("#,##0.00", metadata[value.Tag + ":fmt"]);
            // A value control shows its name in angle brackets and is titled value: 'Premium'.
            Assert.Equal("<Premium>", value.Range.Text);
            Assert.Equal("value: 'Premium'", value.Title);
            Assert.Equal(WdContentControlType.wdContentControlPicture, chart.Type);
            Assert.Equal("chart", metadata[chart.Tag + ":type"]);
            // Skip(4) passes over the template's first four controls; the three new ones must
            // follow in document order: repeater, its nested value, then chart.
            Assert.Equal(new[] { repeater, value, chart }, document.ContentControls.Cast<ContentControl>().Skip(4));
            Word.CloseDocument(document);
        }

        [Fact]
        public void ValidationSelectsTheControlWithABadExpression()
        {
            var document = OpenTemplateCopy();
            var state = ServiceLocator.AddInState;

            // The unchanged template validates with one message box and leaves no control
            // selected.
            Assert.Equal(1, ClosingMessageBoxes(() => state.DoCommand(new ValidateDocumentCommand())));
            Assert.Null(Word.SelectedContentControl);

            // The unclosed bracket in Policy[1 makes control c0000003's expression invalid, so
            // validation must select that control.
            state.MetaData[document]["c0000003:expr"] = "/FactFind/Policies/Policy[1/Provider";
            Assert.Equal(1, ClosingMessageBoxes(() => state.DoCommand(new ValidateDocumentCommand())));
            Assert.Equal("c0000003", Word.SelectedContentControl.Tag);
            Word.CloseDocument(document);
        }
    }
}
