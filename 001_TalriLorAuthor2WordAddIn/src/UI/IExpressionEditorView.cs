/*
 * Expression editor dialog with update and cancel events and an IsValid check.
 */
using System;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IExpressionEditorView:IExpressionView,IBaseView
    {
        event EventHandler UpdateClick;
        event EventHandler CancelClick;

        bool IsValid();
    }
}
