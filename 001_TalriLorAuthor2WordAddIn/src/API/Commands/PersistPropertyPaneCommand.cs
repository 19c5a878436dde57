/*
 * Asks the document's task pane to save its pending changes when a pane exists and its control is
 * a TaskPaneControl; otherwise it does nothing.
 */
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;


namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class PersistPropertyPaneCommand : ICommand
    {
        public void Execute(Document document)
        {
            var documentTaskPane = StaticFunctions.GetDocumentTaskPane(document);
            if (documentTaskPane != null)
            {
                (documentTaskPane.Control as TaskPaneControl)?.SaveChanges();
            }
        }
    }
}
