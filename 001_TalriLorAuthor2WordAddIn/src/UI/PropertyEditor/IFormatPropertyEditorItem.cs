/*
 * Format item filled from key/value string pairs, which can also be disabled.
 */
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public interface IFormatPropertyEditorItem : IPropertyEditorItem
    {
        void SetDatasource(IList<KeyValuePair<string, string>> items);
        void Disable();
    }
}
