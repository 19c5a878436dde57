/*
 * Group editor dialog that raises group-expression pick and OK events.
 */
using System;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IGroupEditorView:IInsertView,IBaseView
    {
        event EventHandler GroupExpressionPick;
        event EventHandler OkClick;
    }
}
