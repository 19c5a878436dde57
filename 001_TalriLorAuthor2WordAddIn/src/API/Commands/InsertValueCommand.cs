/*
 * Opens the field insertion form for a document tracked in the add-in metadata map; untracked
 * documents get an error message and no form is shown. No presenter is attached to this form here.
 */
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.Properties;
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class InsertValueCommand : ICommand
    {
        
        public void Execute(Document document)
        {
            if (!ServiceLocator.AddInState.MetaData.ContainsKey(document))
            {
                MessageBox.Show(Resources.Save_NotIoTemplate, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (InsertFieldForm form = new InsertFieldForm())
            {
                form.ShowDialog();
            }
        }
    }
}
