/*
 * Holds a login flag and a display name, and on Execute writes both into add-in state and raises
 * the login-state event; the token is left untouched.
 */
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class SetAuthenticationStateCommand : ICommand
    {
        private bool isLoggedIn;
        private string userDisplayName;

        public SetAuthenticationStateCommand(bool isLoggedIn, string userDisplayName)
        {
            this.isLoggedIn = isLoggedIn;
            this.userDisplayName = userDisplayName;
        }

        public void Execute(Document document)
        {
            IAddInState state = ServiceLocator.AddInState;
            state.IsLoggedIn = isLoggedIn;
            // A null display name is stored as an empty string.
            state.UserDisplayName = userDisplayName ?? string.Empty;
            state.RaiseLoginStateChanged();
        }
    }
}
