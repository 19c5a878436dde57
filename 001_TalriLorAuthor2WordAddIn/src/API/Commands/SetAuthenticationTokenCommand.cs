/*
 * Stores the token given at construction into add-in state without raising any event; LoginCommand
 * runs it right after the login-state command.
 */
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class SetAuthenticationTokenCommand : ICommand
    {
        private readonly Token token;

        public SetAuthenticationTokenCommand(Token token)
        {
            this.token = token;
        }

        public void Execute(Document document)
        {
            var state = ServiceLocator.AddInState;
            state.Token = token;
        }
    }
}
