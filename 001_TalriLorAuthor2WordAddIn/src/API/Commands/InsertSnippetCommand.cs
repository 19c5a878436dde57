/*
 * Opens the snippet dialog after two checks made in order: the active document's template type
 * must not be "Sub", and the user must be logged in. Each failing check shows its own error and
 * stops.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.Properties;
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class InsertSnippetCommand : ICommand
    {
        public void Execute(Document document)
        {
            IDictionary<string, string> metadata = ServiceLocator.AddInState.GetActiveDocumentMetaData();
            if (metadata.ContainsKey("__templateType") && metadata["__templateType"] == "Sub")
            {
                MessageBox.Show(Resources.InsertSnippetCommand_SnippetWarning, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Because this runs after the template-type check, a sub-template shows the snippet
            // warning even when the user is also logged out.
            if (!ServiceLocator.AddInState.IsLoggedIn)
            {
                MessageBox.Show(Resources.InsertSnippetCommand_LoggedInWarning, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (var insertSnippetForm = new InsertSnippetForm())
            {
                new InsertSnippetPresenter(insertSnippetForm);
                insertSnippetForm.ShowDialog();
            }
        }
    }
}
