/*
 * Shows the repeater form for a document that has an add-in metadata entry, passing it whatever
 * RepeaterModel the caller set; without an entry it reports an error instead.
 */
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.Model;
using TalriLor.Author2.WordAddIn.Properties;
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class InsertRepeaterCommand : ICommand
    {
        /// <summary>
        /// Stays null unless the caller sets it before Execute.
        /// </summary>
        public RepeaterModel RepeaterModel { get; set; }

        public void Execute(Document document)
        {
            if (!ServiceLocator.AddInState.MetaData.ContainsKey(document))
            {
                MessageBox.Show(Resources.Save_NotIoTemplate, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (var form = new InsertRepeaterForm(RepeaterModel))
            {
                form.ShowDialog();
            }
        }
    }
}
