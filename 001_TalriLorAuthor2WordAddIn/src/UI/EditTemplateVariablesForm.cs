using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Dialog listing the template's variables in a grid bound to the model, which the user edits
    /// in place.
    /// </summary>
    public partial class EditTemplateVariablesForm : BaseForm, IEditTemplateVariablesForm
    {
        public EditTemplateVariablesForm(VariableModel model)
        {
            Check.IsNotNull(model, "model was null");
            this.InitializeComponent();

            TypeColumn.ValueType = typeof(VariableType);
            TypeColumn.DataSource = Enum.GetValues(typeof(VariableType));
            VariablesBindingSource.DataSource = model.Variables;

            // The presenter attaches itself to this form's events, so no reference is kept.
            new EditTemplateVariablesPresenter(this, model);
        }

        public string WindowTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// The variable of the grid's current row, or null when the grid is empty.
        /// </summary>
        public VariableDefinition SelectedVariable
        {
            get { return VariablesBindingSource.Current as VariableDefinition; }
        }

        public event EventHandler CancelClick;
        public event EventHandler UpdateClick;
        public event EventHandler AddVariableClick;
        public event EventHandler RemoveVariableClick;

        private void AddButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (AddVariableClick != null)
                    AddVariableClick(sender, e);
            });
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (RemoveVariableClick != null)
                    RemoveVariableClick(sender, e);
            });
        }

        /// <summary>
        /// A cell still being edited is committed first, so that the model holds what the grid
        /// shows.
        /// </summary>
        private void UpdateButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                VariablesDataGridView.EndEdit();
                VariablesBindingSource.EndEdit();
                if (UpdateClick != null)
                    UpdateClick(sender, e);
            });
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (CancelClick != null)
                    CancelClick(sender, e);
            });
        }

        #region Explicit interface implementations

        /// <summary>
        /// These IBaseView members forward to the inherited Form members of the same name.
        /// </summary>
        void IBaseView.Close()
        {
            this.Close();
        }

        DialogResult IBaseView.ShowDialog()
        {
            return this.ShowDialog();
        }

        event EventHandler IBaseView.Shown
        {
            add { this.Shown += value; }
            remove { this.Shown -= value; }
        }

        event EventHandler IBaseView.Load
        {
            add { this.Load += value; }
            remove { this.Load -= value; }
        }

        #endregion
    }
}
