/*
 * Base property item with a label, a read-only height and a write-only top position.
 */
namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public interface IPropertyItem
    {
        string PropertyLabel { get; set; }
        int ControlHeight { get; }
        int ControlTop { set; }
    }
}
