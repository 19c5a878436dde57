/*
 * Insert dialog offering a read-only control name and expression, insert and cancel events, and
 * IsValid.
 */
using System;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IInsertBasicExpressionView:IInsertView,IBaseView
    {
        string ControlName { get; }
        string Expression { get; }
        event EventHandler InsertClick;
        event EventHandler CancelClick;

        bool IsValid();
    }
}
