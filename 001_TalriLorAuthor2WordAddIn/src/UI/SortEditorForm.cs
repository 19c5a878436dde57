using System;
using System.ComponentModel;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;
using SortOrder = TalriLor.Author2.WordAddIn.Model.SortOrder;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Dialog for the sort definitions of a collection: a grid bound to model.Sort, in the order
    /// the sorts apply. Edits go straight to the model. It creates its own presenter.
    /// </summary>
    public partial class SortEditorForm : InsertForm, ISortEditorView
    {
        public SortEditorForm(ISortModel model)
        {
            this.InitializeComponent();
            this.OrderColumn.ValueType = typeof(SortOrder);
            this.OrderColumn.DataSource = Enum.GetValues(typeof(SortOrder));
            this.DatatypeColumn.ValueType = typeof(SortDatatype);
            this.DatatypeColumn.DataSource = Enum.GetValues(typeof(SortDatatype));

            // The presenter makes sure the model has a list to bind to.
            new SortEditorPresenter(this, model);

            this.ExpressionTextBox.Text = model.Expression;
            this.SortBindingSource.DataSource = model.Sort;
            this.UpdateButtons();
        }

        #region ISortEditorView

        public event EventHandler AddSortClick;
        public event EventHandler RemoveSortClick;
        public event EventHandler SortSelected;
        public event EventHandler SortExpressionPick;
        public event EventHandler OkClick;

        /// <summary>
        /// The sort of the grid's current row, or null when the grid is empty. While a list is
        /// being bound, Mono's binding source has rows but no position yet.
        /// </summary>
        public SortDefinition SelectedSort
        {
            get { return this.SortBindingSource.Position < 0 ? null : this.SortBindingSource.Current as SortDefinition; }
        }

        #endregion

        /// <summary>
        /// Remove and the picker act on the selected sort, so they are enabled only with one.
        /// </summary>
        private void UpdateButtons()
        {
            var selected = this.SelectedSort != null;
            this.RemoveSortButton.Enabled = selected;
            this.SortPickerButton.Enabled = selected;
        }

        /// <summary>
        /// Ends a pending cell edit, so the model holds what the grid shows.
        /// </summary>
        private void CommitEdit()
        {
            this.SortGridView.EndEdit();
            this.SortBindingSource.EndEdit();
        }

        private void SortBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                this.UpdateButtons();

                if (this.SortSelected != null)
                {
                    this.SortSelected(this, e);
                }
            });
        }

        /// <summary>
        /// A sort just added becomes the selected one, ready for its expression.
        /// </summary>
        private void SortBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (e.ListChangedType == ListChangedType.ItemAdded)
                {
                    this.SortBindingSource.Position = e.NewIndex;
                }

                this.UpdateButtons();
            });
        }

        private void AddSortButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                this.CommitEdit();

                if (this.AddSortClick != null)
                {
                    this.AddSortClick(this, e);
                }
            });
        }

        private void RemoveSortButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                this.CommitEdit();

                if (this.RemoveSortClick != null)
                {
                    this.RemoveSortClick(this, e);
                }
            });
        }

        private void SortPickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                this.CommitEdit();

                if (this.SortExpressionPick != null)
                {
                    this.SortExpressionPick(this, e);
                }
            });
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                this.CommitEdit();

                if (this.OkClick != null)
                {
                    this.OkClick(this, e);
                }
            });
        }
    }
}
