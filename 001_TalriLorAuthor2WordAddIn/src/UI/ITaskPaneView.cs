/*
 * Task pane that exposes its property editor and a save-requested event.
 */
using System;
using TalriLor.Author2.WordAddIn.UI.PropertyEditor;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface ITaskPaneView
    {
        IPropertyEditor PropertyEditor { get; }

        event EventHandler SaveRequested;
    }
}
