using System;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Handles the template variables dialog: Add and Remove change the model the grid is bound to,
    /// Update writes the model's variables into the document's metadata.
    /// </summary>
    public class EditTemplateVariablesPresenter
    {
        private readonly IEditTemplateVariablesForm view;
        private readonly VariableModel model;

        public EditTemplateVariablesPresenter(IEditTemplateVariablesForm editTemplateVariablesForm, VariableModel variableModel)
        {
            Check.IsNotNull(editTemplateVariablesForm, "editTemplateVariablesForm was null");
            Check.IsNotNull(variableModel, "variableModel was null");
            view = editTemplateVariablesForm;
            model = variableModel;

            view.AddVariableClick += view_AddVariableClick;
            view.RemoveVariableClick += view_RemoveVariableClick;
            view.UpdateClick += view_UpdateClick;
            view.CancelClick += view_CancelClick;
        }

        private void view_AddVariableClick(object sender, EventArgs e)
        {
            model.Variables.Add(new VariableDefinition { Type = VariableType.String });
        }

        private void view_RemoveVariableClick(object sender, EventArgs e)
        {
            // Nothing to remove when the grid has no current row.
            var variable = view.SelectedVariable;
            if (variable != null)
            {
                model.Variables.Remove(variable);
            }
        }

        private void view_UpdateClick(object sender, EventArgs e)
        {
            // The dialog closes only after the command has been issued.
            ServiceLocator.AddInState.DoCommand(new UpdateTemplateVariablesCommand(model.ToMetadata()));
            view.Close();
        }

        private void view_CancelClick(object sender, EventArgs e)
        {
            view.Close();
        }
    }
}
