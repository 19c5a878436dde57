using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Dialog for the group-by expression of a collection. The group-by text box is bound to
    /// model.GroupByExpression, so edits go straight to the model. It creates its own presenter.
    /// </summary>
    public partial class GroupEditorForm : InsertForm, IGroupEditorView
    {
        public GroupEditorForm(IGroupModel model)
        {
            this.InitializeComponent();
            new GroupEditorPresenter(this, model);

            this.ExpressionTextBox.Text = model.Expression;
            this.GroupByTextBox.DataBindings.Add("Text", model, "GroupByExpression", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
        }

        #region IGroupEditorView

        public event EventHandler GroupExpressionPick;
        public event EventHandler OkClick;

        #endregion

        private void GroupPickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.GroupExpressionPick != null)
                {
                    this.GroupExpressionPick(this, e);
                }

                // The presenter writes a picked expression to the model, which raises no change
                // event, so the text box reads it back here.
                this.GroupByTextBox.DataBindings["Text"].ReadValue();
            });
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                this.GroupByTextBox.DataBindings["Text"].WriteValue();

                if (this.OkClick != null)
                {
                    this.OkClick(this, e);
                }
            });
        }
    }
}
