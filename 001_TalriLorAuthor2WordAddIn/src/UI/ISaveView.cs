/*
 * Save dialog with a cancel event and a method that enables its cancel button.
 */
using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.UI.PropertyEditor;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface ISaveView:IBaseView
    {
        event EventHandler CancelButtonClicked;
        void EnableCancelButton();
    }
}
