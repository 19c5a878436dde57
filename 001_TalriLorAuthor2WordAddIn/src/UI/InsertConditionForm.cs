using System;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Dialog for inserting a condition: a name and an expression. The presenter is attached by
    /// the caller.
    /// </summary>
    public partial class InsertConditionForm : InsertForm, IInsertBasicExpressionView
    {
        /// <summary>
        /// filterForCollections decides whether the editor's field picker lists collections
        /// (true) or single values (false, for a condition).
        /// </summary>
        public InsertConditionForm(bool filterForCollections)
        {
            this.InitializeComponent();
            this.ExpressionControl.FilterForCollections = filterForCollections;
        }

        #region IInsertBasicExpressionView

        public string ControlName
        {
            get { return this.NameTextBox.Text; }
        }

        public string Expression
        {
            get { return this.ExpressionControl.Expression; }
        }

        public event EventHandler InsertClick;
        public event EventHandler CancelClick;

        /// <summary>
        /// Flags every blank field at once; errors from an earlier attempt are cleared first.
        /// </summary>
        public bool IsValid()
        {
            var valid = true;
            this.errorProvider.Clear();

            if (string.IsNullOrWhiteSpace(this.NameTextBox.Text))
            {
                this.errorProvider.SetError(this.NameTextBox, "Please provide a name");
                valid = false;
            }

            if (string.IsNullOrWhiteSpace(this.ExpressionControl.Expression))
            {
                this.errorProvider.SetError(this.ExpressionControl, "Please provide an expression");
                valid = false;
            }

            return valid;
        }

        #endregion

        private void InsertButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.InsertClick != null)
                {
                    this.InsertClick(sender, e);
                }
            });
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.CancelClick != null)
                {
                    this.CancelClick(sender, e);
                }
            });
        }
    }
}
