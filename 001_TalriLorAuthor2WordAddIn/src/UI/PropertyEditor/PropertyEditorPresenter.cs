/*
 * Handles the property editor view's expression pick and edit events. Each handler opens a modal
 * picker or editor form and writes a non-blank result into the view's expression editor. A pick
 * also sets the name editor. Both a pick and a leaf-expression edit then rebuild the format
 * editor's choices from the datatype that the expression has in the current document's schema
 * tree.
 */
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Expression;
using TalriLor.Author2.WordAddIn.API.Impl;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public class PropertyEditorPresenter
    {
        private readonly IPropertyEditor view;

        public PropertyEditorPresenter(IPropertyEditor propertyEditor)
        {
            Check.IsNotNull(propertyEditor, "propertyEditor was null");
            this.view = propertyEditor;
            this.view.ExpressionPick += this.view_ExpressionPick;
            this.view.ExpressionEdit += this.view_ExpressionEdit;
        }

        private void view_ExpressionPick(object sender, ExpressionEventArgs e)
        {
            // A request filtered for collections opens the picker on the collection view, and any
            // other request opens it on the leaf view.
            using (var expressionPicker = new ExpressionPickerForm(e.FilterForCollections ? ViewType.Collection : ViewType.Leaf, false, null))
            {
                expressionPicker.ShowDialog();

                // A blank or whitespace result leaves the expression, name and format editors
                // unchanged.
                if (!string.IsNullOrWhiteSpace(expressionPicker.Expression))
                {
                    this.view.GetEditor(Constants.KEY_EXPR).PropertyValue = expressionPicker.Expression;
                    this.view.GetEditor(Constants.KEY_NAME).PropertyValue = expressionPicker.ElementName;
                    this.RefreshFormats(expressionPicker);
                }
            }
        }

        private void view_ExpressionEdit(object sender, ExpressionEventArgs e)
        {
            using (var expressionEditor = new ExpressionEditorForm(e.Expression, e.FilterForCollections, e.AllowSort, e.AllowGroup, e.SortModel, e.GroupModel))
            {
                expressionEditor.ShowDialog();

                if (!string.IsNullOrWhiteSpace(expressionEditor.Expression))
                {
                    this.view.GetEditor(Constants.KEY_EXPR).PropertyValue = expressionEditor.Expression;
                    // Collection expressions skip the format refresh, and an edit never touches
                    // the name editor.
                    if (!e.FilterForCollections)
                    {
                        this.RefreshFormats(expressionEditor);
                    }
                }
            }
        }

        private void RefreshFormats(IExpressionView picker)
        {
            // The cast gives null when the format editor doesn't implement
            // IFormatPropertyEditorItem, and then nothing is refreshed.
            var formatPropertyEditorItem = this.view.GetEditor(Constants.KEY_FORMAT) as IFormatPropertyEditorItem;

            if (formatPropertyEditorItem != null)
            {
                // The leaf schema tree is fetched whatever view the picker used. The expression's
                // datatype found in it filters the provider's formats into the key/value pairs
                // given to the editor.
                var expressionTree = ServiceLocator.SchemaProvider.GetSchemaTree(ServiceLocator.AddInState.CurrentDocumentDataSourceType, ViewType.Leaf, false);
                var datatypeForExpression = new ExpressionCodeGenerator().GetDatatypeForExpression(expressionTree, picker.Expression);
                var defaultFormats = ServiceLocator.FormatsProvider.GetFormats(true);
                var formatKeyValuePairs = new Formats().GetFormats(defaultFormats, datatypeForExpression);
                formatPropertyEditorItem.SetDatasource(formatKeyValuePairs);
            }
        }
    }
}
