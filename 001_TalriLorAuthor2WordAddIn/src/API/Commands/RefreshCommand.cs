/*
 * Re-raises the document-open event for the given document with the flag true, then tells the user
 * the metadata was refreshed.
 */
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class RefreshCommand : ICommand
    {
        public void Execute(Document document)
        {
            ServiceLocator.AddInState.RaiseDocumentOpen(document, true);

            MessageBox.Show("Document metadata refreshed", "Document Designer", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
