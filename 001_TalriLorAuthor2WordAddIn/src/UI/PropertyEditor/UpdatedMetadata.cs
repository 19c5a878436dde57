using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    /// <summary>
    /// What IPropertyEditor.GetChangesAndCommit returns. Metadata is the edited control's complete,
    /// unprefixed key set (e.g. "type", "name", "expr", "fmt"), not only the changed items, because
    /// UpdateDocumentConstructCommand removes all of the tag's keys before adding these.
    /// </summary>
    public class UpdatedMetadata
    {
        public UpdatedMetadata(Dictionary<string, string> metadata, bool hasChanges)
        {
            Metadata = metadata;
            HasChanges = hasChanges;
        }

        public Dictionary<string, string> Metadata { get; private set; }

        /// <summary>
        /// True when any item was edited since the last commit.
        /// </summary>
        public bool HasChanges { get; private set; }
    }
}
