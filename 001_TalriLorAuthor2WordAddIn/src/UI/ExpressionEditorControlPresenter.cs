/*
 * Connects an expression editor view to the dialogs and text edits behind its buttons, with the
 * view as the only state it reads and writes. A keyword shortcut is spliced into the expression
 * text at the caret, with single spaces around it. The "Field..." shortcut opens a picker and
 * splices the chosen path in the same way. The sort and group buttons open modal editors on a
 * model given the current expression. After each expression update, those two buttons are enabled
 * only when the view allows them and the text is non-empty.
 */
using System;
using TalriLor.Author2.WordAddIn.API.Expression;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class ExpressionEditorControlPresenter
    {
        private readonly IExpressionEditorControlView view;

        public ExpressionEditorControlPresenter(IExpressionEditorControlView view)
        {
            view.ShortCutClicked += this.view_ShortCutClicked;
            view.SortClick += this.view_SortClick;
            view.GroupClick += this.view_GroupClick;
            view.ExpressionUpdated += this.view_ExpressionUpdated;

            this.view = view;
        }

        private void view_GroupClick(object sender, EventArgs e)
        {
            // The view's own GroupModel is reused when set, so the editor works on that object.
            // Its Expression is overwritten with the current text on every open.
            var model = this.view.GroupModel ?? new Model.GroupModel();
            model.Expression = this.view.Expression;
            using (var groupForm = new GroupEditorForm(model))
            {
                groupForm.ShowDialog();
            }
        }

        private void view_ExpressionUpdated(object sender, EventArgs e)
        {
            this.view.SortEnabled = this.view.AllowSort && !string.IsNullOrEmpty(this.view.Expression);
            this.view.GroupEnabled = this.view.AllowGroup && !string.IsNullOrEmpty(this.view.Expression);
        }

        private void view_SortClick(object sender, EventArgs e)
        {
            // Same pattern as grouping: the view's SortModel is reused when present, and a new one
            // is used otherwise.
            var model = this.view.SortModel ?? new Model.SortModel();
            model.Expression = this.view.Expression;
            using (var sortForm = new SortEditorForm(model))
            {
                sortForm.ShowDialog();
            }
        }

        private void view_ShortCutClicked(object sender, string data)
        {
            // The "Field..." button opens the picker instead of inserting text.
            if (data == "Field...")
            {
                this.DoField();
                return;
            }

            // "not" is inserted at the start of the selection, so it comes before the selected
            // text. Every other keyword goes after the selection's end.
            int cursorPosition = this.view.SelectionStart;
            if (data != "not")
            {
                cursorPosition = this.view.SelectionStart + this.view.SelectionLength;
            }

            // Whitespace is trimmed on both sides and a single space added back, so exactly one
            // blank separates the tokens. For example, with "a b", caret 1 and "or", left becomes
            // "a " and right becomes " b", giving "a or b".
            var leftSplit = this.view.Expression.Substring(0, cursorPosition).TrimEnd();
            var rightSplit =
                this.view.Expression.Substring(cursorPosition, this.view.Expression.Length - cursorPosition)
                    .TrimStart();

            if (!string.IsNullOrWhiteSpace(leftSplit))
            {
                leftSplit += " ";
            }

            if (!string.IsNullOrWhiteSpace(rightSplit))
            {
                rightSplit = " " + rightSplit;
            }

            this.view.Expression = leftSplit + data + rightSplit;

            // The caret lands just after the inserted text, before the right part's leading space.
            // In the "a or b" example that is 2 + 2 = 4.
            this.view.SetCursorPosition(leftSplit.Length + data.Length);
            this.view.FocusExpression();
        }

        private void DoField()
        {
            // The picker lists collection paths when the view asks for collections, and leaf paths
            // otherwise.
            using (var expressionPicker = new ExpressionPickerForm(
                this.view.FilterForCollections ? ViewType.Collection : ViewType.Leaf, this.view.Insert, null))
            {
                expressionPicker.ShowDialog();

                var expression = expressionPicker.Expression;
                // A blank result, such as nothing picked, leaves the view untouched.
                if (string.IsNullOrWhiteSpace(expression))
                {
                    return;
                }

                // ElementName is set before the text changes. If that change raises
                // ExpressionUpdated, handlers that read ElementName then see the picked name.
                this.view.ElementName = expressionPicker.ElementName;
                // The picked field path is inserted like a keyword.
                this.view_ShortCutClicked(this, expression);
            }
        }
    }
}
