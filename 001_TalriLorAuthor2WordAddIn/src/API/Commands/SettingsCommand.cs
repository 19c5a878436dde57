/*
 * Checks that add-in state exists, then shows the settings dialog with its presenter and disposes
 * the form when the dialog closes.
 */
using TalriLor.Author2.WordAddIn.UI;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class SettingsCommand : ICommand
    {
        public void Execute(Document document)
        {
            Check.IsNotNull(ServiceLocator.AddInState, "state was null");
            using (var settingsForm = new SettingsForm())
            {
                new SettingsPresenter(settingsForm);
                settingsForm.ShowDialog();
            }
        }
    }
}
