/*
 * Task pane property editor contract. Callers set a control type, clear the editor, then add named
 * button, text, expression picker, expression editor and format items. Each Add method returns the
 * created item, and GetEditor looks one up by name.
 */
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;
using System;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public interface IPropertyEditor
    {
        void SetControlType(string name);
        void ClearPropertyEditor();
        IPropertyItem AddDialogEditorButton(string name, string label, ICommand command);
        IPropertyItem AddTextPropertyEditor(string name, string label, string defaultValue);
        IPropertyItem AddExpressionPropertyPicker(string name, string label, string defaultValue);
        /// <summary>
        /// The expression editor variant takes flags for collection filtering, sort and group, plus
        /// the sort and group models it edits.
        /// </summary>
        IPropertyItem AddExpressionPropertyEditor(string name, string label, string defaultValue, bool filterForCollections, bool allowSort, bool allowGroup, ISortModel sortModel, IGroupModel groupModel);
        IPropertyItem AddFormatsPropertyEditor(string name, string label);
        UpdatedMetadata GetChangesAndCommit();
        event EventHandler<ExpressionEventArgs> ExpressionPick;
        event EventHandler<ExpressionEventArgs> ExpressionEdit;
        IPropertyEditorItem GetEditor(string name);
    }
}
