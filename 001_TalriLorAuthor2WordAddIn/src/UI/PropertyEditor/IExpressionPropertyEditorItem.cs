/*
 * Property editor item for expressions that adds text editability, a collections-only filter flag
 * and a sort model.
 */
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public interface IExpressionPropertyEditorItem:IPropertyEditorItem
    {
        bool IsTextEditable { get; set; }
        bool FilterForCollections { get; set; }
        ISortModel SortModel { get; set; }
    }
}
