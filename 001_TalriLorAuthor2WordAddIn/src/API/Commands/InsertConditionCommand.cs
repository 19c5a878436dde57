/*
 * Opens the condition dialog only for a document that has an entry in the add-in metadata map; for
 * any other document it shows an error and returns without opening a form.
 */
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.Properties;
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class InsertConditionCommand : ICommand
    {
        public void Execute(Document document)
        {
            if (!ServiceLocator.AddInState.MetaData.ContainsKey(document))
            {
                MessageBox.Show(Resources.Save_NotIoTemplate, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (InsertConditionForm form = new InsertConditionForm(false))
            {
                new InsertConditionPresenter(form);
                form.ShowDialog();
            }
        }
    }
}
