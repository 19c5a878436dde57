/*
 * Requests a token and, on success, runs three commands in order: mark the user logged in, store
 * the token, then start cache warming. A failed request leaves state unchanged and shows nothing.
 */
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class LoginCommand : ICommand
    {
        public void Execute(Document document)
        {
            var state = ServiceLocator.AddInState;
            Check.IsTrue(!state.IsLoggedIn, "State error. Login requested when already logged in."); 

            Response<Token> response = ServiceLocator.AuthClient.RequestToken();

            if (response.IsSuccessful)
            {
                // Login-state listeners are raised inside this first command, before the token is
                // stored by the next one.
                state.DoCommand(new SetAuthenticationStateCommand(true, "Validated User"));
                state.DoCommand(new SetAuthenticationTokenCommand(response.Data));
                state.DoCommand(new WarmCacheCommand());
            }

        }
    }
}
