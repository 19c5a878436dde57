using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Dialog for inserting a repeater: a name and a collection expression, with the sort and
    /// group options of the expression editor working on the repeater's model. It creates its own
    /// presenter.
    /// </summary>
    public partial class InsertRepeaterForm : InsertForm, IInsertBasicExpressionView
    {
        /// <summary>
        /// A null model starts a new, empty repeater. The editor is bound to the model's
        /// Expression, and the sort and group dialogs edit the model itself.
        /// </summary>
        public InsertRepeaterForm(RepeaterModel model)
        {
            this.InitializeComponent();

            var repeaterModel = model ?? new RepeaterModel();
            new InsertRepeaterPresenter(this, repeaterModel);

            this.NameTextBox.Text = repeaterModel.Name;
            this.ExpressionControl.SortModel = repeaterModel;
            this.ExpressionControl.GroupModel = repeaterModel;
            this.ExpressionControl.DataBindings.Add("Expression", repeaterModel, "Expression", false, DataSourceUpdateMode.OnValidation, string.Empty);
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
                // The presenter inserts from the model, so the edited expression is written to it
                // now, even if the editor never lost the focus.
                this.ExpressionControl.DataBindings["Expression"].WriteValue();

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
