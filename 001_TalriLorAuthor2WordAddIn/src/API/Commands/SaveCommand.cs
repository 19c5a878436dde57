/*
 * Shows the save dialog modally, with its presenter given the add-in state and the target
 * document; the form is disposed when the dialog closes.
 */
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class SaveCommand : ICommand
    {
        public void Execute(Document document)
        {
            IAddInState addInState = ServiceLocator.AddInState;
            using (var saveForm = new SaveForm())
            {
                new SavePresenter(saveForm, addInState, document);
                saveForm.ShowDialog();
            }
        }
    }
}
