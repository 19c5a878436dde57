/*
 * Requires the document to have an add-in metadata entry and otherwise reports an error and stops;
 * it then shows the name form driven by InsertLockedPresenter and disposes the form when the
 * dialog closes.
 */
using TalriLor.Author2.WordAddIn.Properties;
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class InsertLockedCommand : ICommand
    {
        public void Execute(Document document)
        {
            if (!ServiceLocator.AddInState.MetaData.ContainsKey(document))
            {
                MessageBox.Show(Resources.Save_NotIoTemplate, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (var form = new InsertNameForm())
            {
                new InsertLockedPresenter(form);
                form.ShowDialog();
            }
        }
    }
}
