/*
 * Dialog for picking an expression from a TreeView, with element name and data type, and insert,
 * cancel and search events.
 */
using System;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.UI
{

    public interface IExpressionPickerView:IExpressionView,IBaseView
    {
        string ElementName { get; set; }

        TreeView Tree { get; }

        string Datatype { get; set; }

        event EventHandler InsertClick;
        event EventHandler CancelClick;

        event EventHandler<SearchEventArgs> SearchClick;
    }

}
