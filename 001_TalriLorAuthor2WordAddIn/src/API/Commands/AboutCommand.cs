/*
 * Shows the about dialog modally after wiring a presenter to the form; the using block disposes
 * the form once the dialog closes.
 */
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;


namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class AboutCommand : ICommand
    {
        public void Execute(Document document)
        {
            using (var aboutForm = new AboutForm())
            {
                new AboutPresenter(aboutForm);
                aboutForm.ShowDialog();
            }
        }
    }
}
