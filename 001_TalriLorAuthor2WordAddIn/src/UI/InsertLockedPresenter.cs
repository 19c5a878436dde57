/*
 * Drives a name-only dialog that inserts a locked area. It sets the window title, and on a valid
 * insert runs a locked construct command named from the view, then closes the dialog.
 */
using System;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;


namespace TalriLor.Author2.WordAddIn.UI
{
    public class InsertLockedPresenter
    {
        #region Private fields

        private IInsertNameView view;

        #endregion

        public InsertLockedPresenter(IInsertNameView insertNameView)
        {
            Check.IsNotNull(insertNameView, "insertNameView was null");
            view = insertNameView;
            
            view.WindowTitle = "Insert locked area";

            view.CancelClick += view_CancelClick;
            view.InsertClick += view_InsertClick;
        }

        /// <summary>
        /// After the view's own validation, the name is checked again for null or whitespace before
        /// the command is built.
        /// </summary>
        private void view_InsertClick(object sender, EventArgs e)
        {
            if (view.IsValid())
            {
                var name = view.ControlName;
                Check.IsNotNullOrWhiteSpace(name, "name was null or whitespace");

                ServiceLocator.AddInState.DoCommand(InsertDocumentConstructCommand.CreateLocked(name));
                view.Close();
            }
        }

        private void view_CancelClick(object sender, EventArgs e)
        {
            view.Close();
        }
    }
}
