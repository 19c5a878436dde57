/*
 * A dialog for editing one expression in an embedded ExpressionEditorControl, with Update and
 * Cancel buttons. The constructor builds the controls, hands the form to an
 * ExpressionEditorPresenter, then copies its sort, group, filter and model settings onto the
 * editor control. The buttons only re-raise UpdateClick and CancelClick. IsValid checks the
 * editor's text and marks an error beside the editor.
 */
using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public partial class ExpressionEditorForm : InsertForm, IExpressionEditorView
    {
        public ExpressionEditorForm(string expression, bool filterForCollections = true, bool allowSort = false, bool allowGroup = false, ISortModel sortModel = null, IGroupModel groupModel = null)
        {
            // InitializeComponent must run first because it creates MainExpressionEditor, which
            // every later line dereferences.
            this.InitializeComponent();
            new ExpressionEditorPresenter(this);
            
            MainExpressionEditor.AllowSort = allowSort;
            MainExpressionEditor.AllowGroup = allowGroup;

            // These assignments replace the designer's defaults of an empty Expression and
            // FilterForCollections false.
            MainExpressionEditor.Expression = expression;
            MainExpressionEditor.FilterForCollections = filterForCollections;
            MainExpressionEditor.SortModel = sortModel;
            MainExpressionEditor.GroupModel = groupModel;
        }

        /// <summary>
        /// Reads and writes the editor control directly, so the form keeps no separate copy of the
        /// text.
        /// </summary>
        public string Expression
        {
            get { return MainExpressionEditor.Expression;}
            set { MainExpressionEditor.Expression = value; }
        }

        public event System.EventHandler CancelClick;
        public event System.EventHandler UpdateClick;
        #region methods


        public void Close()
        {
            base.Close();
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (UpdateClick != null)
                    UpdateClick(sender, e);
            });
        }

        /// <summary>
        /// The designer gives this button no DialogResult, so the form stays open unless a
        /// CancelClick handler closes it.
        /// </summary>
        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (CancelClick != null)
                    CancelClick(sender, e);
            });
        }

        /// <summary>
        /// A null, empty or whitespace-only expression is invalid. This only ever sets
        /// the error, so a valid result leaves the provider as it was.
        /// </summary>
        public bool IsValid()
        {
            var valid = true;

            if (string.IsNullOrWhiteSpace(MainExpressionEditor.Expression))
            {
                errorProvider.SetError(MainExpressionEditor, "Please provide an expression");
                valid = false;
            }

            return valid;
        }
        #endregion 

    }
}
