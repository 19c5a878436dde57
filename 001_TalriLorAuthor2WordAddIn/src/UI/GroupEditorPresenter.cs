using System;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Expression;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Edits the group-by expression of a collection expression. The model is changed in place;
    /// the view shows and edits model.GroupByExpression.
    /// </summary>
    public class GroupEditorPresenter
    {
        private readonly IGroupEditorView view;
        private readonly IGroupModel model;

        public GroupEditorPresenter(IGroupEditorView groupEditorView, IGroupModel model)
        {
            Check.IsNotNull(groupEditorView, "groupEditorView was null");
            Check.IsNotNull(model, "model was null");
            this.view = groupEditorView;
            this.model = model;

            this.view.WindowTitle = "Edit grouping";

            this.view.GroupExpressionPick += this.view_GroupExpressionPick;
            this.view.OkClick += this.view_OkClick;
        }

        /// <summary>
        /// The picker offers the values under the grouped collection. A cancelled or empty pick
        /// keeps the current group-by expression.
        /// </summary>
        private void view_GroupExpressionPick(object sender, EventArgs e)
        {
            using (var expressionPicker = new ExpressionPickerForm(ViewType.Leaf, new ControlContext { ParentExpression = this.model.Expression }, null))
            {
                expressionPicker.ShowDialog();

                if (!string.IsNullOrWhiteSpace(expressionPicker.Expression))
                {
                    this.model.GroupByExpression = expressionPicker.Expression;
                }
            }
        }

        private void view_OkClick(object sender, EventArgs e)
        {
            this.view.Close();
        }
    }
}
