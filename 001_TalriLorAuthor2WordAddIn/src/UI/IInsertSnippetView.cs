/*
 * Snippet insert dialog that exposes its WinForms controls directly: insert-as and category combo
 * boxes, a template list box and the insert button.
 */
using System;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IInsertSnippetView:IInsertView,IBaseView
    {
        ComboBox InsertAs { get; }
        ComboBox Categories { get; }
        ListBox Templates { get; }
        Button TheInsertButton { get; }

        event EventHandler InsertClick;
        event EventHandler CancelClick;
    }
}
