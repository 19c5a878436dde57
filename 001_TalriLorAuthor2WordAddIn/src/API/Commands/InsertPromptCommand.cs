/*
 * Opens the prompt dialog unless the active document's metadata marks its template type as "Sub",
 * in which case prompts are refused with an error.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.Properties;
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class InsertPromptCommand : ICommand
    {
        
        public void Execute(Document document)
        {
            IDictionary<string, string> metadata = ServiceLocator.AddInState.GetActiveDocumentMetaData();

            // The ContainsKey test lets documents without a "__templateType" entry pass without a
            // failing lookup; they are treated as not "Sub".
            if(metadata.ContainsKey("__templateType") && metadata["__templateType"] == "Sub")
            {
                MessageBox.Show(Resources.InsertPromptCommand_SubtemplateError, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (InsertPromptForm form = new InsertPromptForm())
            {
                new InsertPromptPresenter(form);
                form.ShowDialog();
            }
        }
    }
}
