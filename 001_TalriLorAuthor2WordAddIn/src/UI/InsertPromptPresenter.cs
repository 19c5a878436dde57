/*
 * Acts on the prompt dialog's buttons. On Insert, a valid view's type, name, prompt text and
 * expression become a prompt-insert command, which runs through AddInState before the dialog
 * closes. An invalid view stays open, showing the errors it set itself. Cancel closes without
 * running anything.
 */
using System;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class InsertPromptPresenter
    {
        private readonly IInsertPromptView view;

        public InsertPromptPresenter(IInsertPromptView insertPromptView)
        {
            Check.IsNotNull(insertPromptView, nameof(insertPromptView));

            this.view = insertPromptView;
            this.view.CancelClick += this.insertPromptView_CancelClick;
            this.view.InsertClick += this.insertPromptView_InsertClick;
        }

        private void insertPromptView_InsertClick(object sender, EventArgs e)
        {
            if (this.view.IsValid())
            {
                // The command runs before Close, so the dialog is still open while it executes.
                ServiceLocator.AddInState.DoCommand(InsertDocumentConstructCommand.CreatePrompt(this.view.PromptType,
                    this.view.ControlName, this.view.Prompt, this.view.Expression));
                this.view.Close();
            }
        }

        private void insertPromptView_CancelClick(object sender, EventArgs e)
        {
            this.view.Close();
        }
    }
}
