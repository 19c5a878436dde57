/*
 * Editable property item with a string value and a dirty flag.
 */
namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public interface IPropertyEditorItem : IPropertyItem
    {
        string PropertyValue { get; set; }
        bool IsDirty { get; set; }
    }
}
