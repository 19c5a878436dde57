/*
 * Clears the token, the login flag and the display name, then raises the login-state event so
 * listeners read the cleared values; calling it while logged out fails the precondition check.
 */
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class LogOutCommand : ICommand
    {
        public void Execute(Document document)
        {
            IAddInState state = ServiceLocator.AddInState;

            Check.IsTrue(state.IsLoggedIn, "State error. Log out requested when not logged in.");

            state.Token = null;
            state.IsLoggedIn = false;
            state.UserDisplayName = string.Empty;
            state.RaiseLoginStateChanged();
        }
    }
}
