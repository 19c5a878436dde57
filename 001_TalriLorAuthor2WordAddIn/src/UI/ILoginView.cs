/*
 * Login dialog with user name and password, login, cancel and forgot-password events, and methods
 * to report failure, validate input and focus the user name.
 */
using System;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface ILoginView : IBaseView
    {
        string UserName { get; set; }
        string Password { get; set; }

        event EventHandler LogInButtonClicked;
        event EventHandler CancelButtonClicked;
        event EventHandler ForgotPasswordClicked;

        void InformUserLogInFailed();
        bool IsValid();
        void SetFocusToUsername();
    }
}
