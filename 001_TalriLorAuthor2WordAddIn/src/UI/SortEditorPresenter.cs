using System;
using System.ComponentModel;
using System.Linq;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Expression;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Edits the sort definitions of a collection expression. The model's Sort list is changed in
    /// place; the view shows it as a grid.
    /// </summary>
    public class SortEditorPresenter
    {
        private readonly ISortEditorView view;
        private readonly ISortModel model;

        public SortEditorPresenter(ISortEditorView sortEditorView, ISortModel model)
        {
            Check.IsNotNull(sortEditorView, "sortEditorView was null");
            Check.IsNotNull(model, "model was null");
            this.view = sortEditorView;
            this.model = model;

            // The view binds to the list, so there must be one.
            if (this.model.Sort == null)
            {
                this.model.Sort = new BindingList<SortDefinition>();
            }

            this.view.WindowTitle = "Edit sorting";

            this.view.AddSortClick += this.view_AddSortClick;
            this.view.RemoveSortClick += this.view_RemoveSortClick;
            this.view.SortExpressionPick += this.view_SortExpressionPick;
            this.view.OkClick += this.view_OkClick;
        }

        /// <summary>
        /// A new sort goes last, ascending and as text; its expression is picked or typed next.
        /// </summary>
        private void view_AddSortClick(object sender, EventArgs e)
        {
            this.model.Sort.Add(new SortDefinition { Order = SortOrder.Ascending, Datatype = SortDatatype.Text });
        }

        private void view_RemoveSortClick(object sender, EventArgs e)
        {
            var sort = this.view.SelectedSort;
            if (sort != null)
            {
                this.model.Sort.Remove(sort);
            }
        }

        /// <summary>
        /// The picker offers the values under the sorted collection. A cancelled or empty pick
        /// keeps the selected sort's expression.
        /// </summary>
        private void view_SortExpressionPick(object sender, EventArgs e)
        {
            var sort = this.view.SelectedSort;
            if (sort == null)
            {
                return;
            }

            using (var expressionPicker = new ExpressionPickerForm(ViewType.Leaf, new ControlContext { ParentExpression = this.model.Expression }, null))
            {
                expressionPicker.ShowDialog();

                if (!string.IsNullOrWhiteSpace(expressionPicker.Expression))
                {
                    sort.Expression = expressionPicker.Expression;
                }
            }
        }

        /// <summary>
        /// Sorts left without an expression are dropped, since they would be stored with no
        /// expression.
        /// </summary>
        private void view_OkClick(object sender, EventArgs e)
        {
            foreach (var sort in this.model.Sort.Where(s => string.IsNullOrWhiteSpace(s.Expression)).ToList())
            {
                this.model.Sort.Remove(sort);
            }

            this.view.Close();
        }
    }
}
