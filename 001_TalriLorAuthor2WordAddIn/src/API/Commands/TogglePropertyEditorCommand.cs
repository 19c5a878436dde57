/*
 * Flips the visibility of the task pane found for the document, showing it if hidden and hiding it
 * if shown; when no pane is found, nothing happens.
 */
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class TogglePropertyEditorCommand : ICommand
    {
        public void Execute(Document document)
        {
            var state = ServiceLocator.AddInState;
            var documentTaskPane = StaticFunctions.GetDocumentTaskPane(document);

            if (documentTaskPane != null)
            {
                documentTaskPane.Visible = !documentTaskPane.Visible;
            }
        }
    }
}
