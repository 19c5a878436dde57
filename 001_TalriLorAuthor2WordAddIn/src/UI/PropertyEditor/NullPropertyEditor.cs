/*
 * A do-nothing IPropertyEditorItem: getters return an empty string, zero or false, while setters,
 * Disable and SetDatasource ignore their input, so callers holding it need no null checks.
 */
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public class NullPropertyEditor : IPropertyEditorItem
    {
        public string PropertyValue
        {
            get { return string.Empty; }
            set { }
        }

        public string PropertyLabel
        {
            get { return string.Empty; }
            set { }
        }

        public void Disable()
        {
        }

        public void SetDatasource(Dictionary<string, string> items)
        {
        }

        public int ControlHeight
        {
            get { return 0; }
            set { }
        }

        public int ControlTop
        {
            get { return 0; }
            set { }
        }

        public bool IsDirty
        {
            // Always false, so this editor never reports a pending change.
            get { return false; }
            set { }
        }
    }
}
