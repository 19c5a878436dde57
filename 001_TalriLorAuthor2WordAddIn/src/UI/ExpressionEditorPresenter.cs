/*
 * Handles the expression editor view's two buttons. Update closes the view only after IsValid
 * passes and Check has examined the expression. Cancel empties the expression before closing, so a
 * caller reading Expression afterwards gets empty text after a cancel.
 */
using System;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class ExpressionEditorPresenter
    {
        private readonly IExpressionEditorView view;

        public ExpressionEditorPresenter(IExpressionEditorView view)
        {
            Check.IsNotNull(view, "view was null");
            this.view = view;

            this.view.CancelClick += view_CancelClick;
            this.view.UpdateClick += view_UpdateClick;
        }

        private void view_UpdateClick(object sender, EventArgs e)
        {
            if (view.IsValid())
            {
                Check.IsNotNullOrWhiteSpace(view.Expression, "expression was null or whitespace");
                view.Close();
            }
        }

        private void view_CancelClick(object sender, EventArgs e)
        {
            view.Expression = String.Empty;
            view.Close();
        }
    }
}
