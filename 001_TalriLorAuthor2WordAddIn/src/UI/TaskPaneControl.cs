using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.UI.PropertyEditor;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// The property pane of one document: edits the metadata of the selected content control.
    /// </summary>
    public partial class TaskPaneControl : UserControl, ITaskPaneView
    {
        /// <summary>
        /// The tag of the control whose properties the editor shows; null when none is shown.
        /// </summary>
        private string tag;

        public IPropertyEditor PropertyEditor { get; private set; }

        public event EventHandler SaveRequested;

        /// <summary>
        /// Writes the edited properties back as the control's full set of keys.
        /// </summary>
        public void SaveChanges()
        {
            if (tag == null)
            {
                return;
            }

            var changes = PropertyEditor.GetChangesAndCommit();
            if (changes.HasChanges)
            {
                ServiceLocator.AddInState.DoCommand(new UpdateDocumentConstructCommand(tag, changes.Metadata));
            }
        }
    }
}
