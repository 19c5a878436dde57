/*
 * Handles the insert-condition dialog. Insert validates the view, reads the name and expression,
 * runs a command through the add-in state that inserts the condition, and then closes the view;
 * Cancel only closes it.
 */
using System;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Wires the basic expression dialog to insert a condition with the given name and
    /// expression.
    /// </summary>
    public class InsertConditionPresenter
    {
        private readonly IInsertBasicExpressionView view;

        public InsertConditionPresenter(IInsertBasicExpressionView insertConditionView)
        {
            Check.IsNotNull(insertConditionView, "insertConditionView was null");
            this.view = insertConditionView;

            this.view.WindowTitle = "Insert condition";

            this.view.CancelClick += this.insertConditionView_CancelClick;
            this.view.InsertClick += this.insertConditionView_InsertClick;
        }

        private void insertConditionView_InsertClick(object sender, EventArgs e)
        {
            // When validation fails, the view has flagged the blank fields and stays open so the
            // user can correct them.
            if (this.view.IsValid())
            {
                var name = this.view.ControlName;
                var expression = this.view.Expression;
                // These checks throw if a blank name or expression reaches this point, so the
                // command never receives one.
                Check.IsNotNullOrWhiteSpace(name, "name was null or whitespace");
                Check.IsNotNullOrWhiteSpace(expression, "expression was null or whitespace");

                ServiceLocator.AddInState.DoCommand(InsertDocumentConstructCommand.CreateCondition(name, expression));
                // The view closes only after the command returns.
                this.view.Close();
            }
        }

        private void insertConditionView_CancelClick(object sender, EventArgs e)
        {
            this.view.Close();
        }
    }
}
