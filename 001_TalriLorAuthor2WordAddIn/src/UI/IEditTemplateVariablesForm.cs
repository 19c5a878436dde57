/*
 * Dialog for editing template variables. It raises cancel, update, add and remove events and
 * exposes the currently selected VariableDefinition.
 */
using System;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IEditTemplateVariablesForm: IBaseView
    {
        event EventHandler CancelClick;
        event EventHandler UpdateClick;
        event EventHandler AddVariableClick;
        event EventHandler RemoveVariableClick;
        VariableDefinition SelectedVariable { get; }
    }
}
