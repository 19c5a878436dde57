/*
 * Expression picker item with text-editable and collection-filter flags but no sort model.
 */
namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public interface IExpressionPropertyPickerItem : IPropertyEditorItem
    {
        bool IsTextEditable { get; set; }
        bool FilterForCollections { get; set; }
    }
}
