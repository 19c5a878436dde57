/*
 * Acts on a basic expression dialog for inserting a repeater. It sets the window title and
 * subscribes to the dialog's buttons. On a valid Insert, it writes the entered name into the
 * caller's RepeaterModel, checks that expression and name are not blank, runs a repeater-insert
 * command built from that model, and closes the dialog. Cancel closes without running anything.
 */
using System;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class InsertRepeaterPresenter
    {
        private readonly IInsertBasicExpressionView view;
        private readonly RepeaterModel model;

        public InsertRepeaterPresenter(IInsertBasicExpressionView view, RepeaterModel model)
        {
            Check.IsNotNull(view, "insertConditionView was null");
            this.view = view;
            this.model = model;
            // The view interface is not specific to repeaters, so the title is chosen here.
            this.view.WindowTitle = "Insert repeater";
            this.view.CancelClick += this.view_CancelClick;
            this.view.InsertClick += this.view_InsertClick;
        }

        private void view_InsertClick(object sender, EventArgs e)
        {
            if (this.view.IsValid())
            {
                var expression = this.view.Expression;
                var name = this.view.ControlName;
                this.model.Name = name;

                // These checks follow IsValid as a second guard on the values just read.
                Check.IsNotNullOrWhiteSpace(expression, "expression was null or whitespace");
                Check.IsNotNullOrWhiteSpace(name, "name was null or whitespace");

                // The command takes only the model, so the model must hold the repeater's data by
                // now, including the name set above.
                ServiceLocator.AddInState.DoCommand(InsertDocumentConstructCommand.CreateRepeater(this.model));
                this.view.Close();
            }
        }

        private void view_CancelClick(object sender, EventArgs e)
        {
            this.view.Close();
        }
    }
}
