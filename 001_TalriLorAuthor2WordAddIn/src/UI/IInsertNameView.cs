/*
 * Dialog that collects only a control name, with insert and cancel events and IsValid.
 */
using System;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IInsertNameView:IInsertView,IBaseView
    {
        string ControlName { get; set; }

        event EventHandler InsertClick;
        event EventHandler CancelClick;

        bool IsValid();
    }
}
