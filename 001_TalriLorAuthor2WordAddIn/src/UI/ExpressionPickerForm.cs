/*
 * A tree dialog for choosing an expression from the schema, with search, expand and collapse,
 * Insert and Cancel. The constructors that take a ViewType create an ExpressionPickerPresenter,
 * which fills Tree and handles the Insert, Cancel and Search events; the parameterless constructor
 * only builds the controls. When opened for a Word content control, the form first walks up to the
 * nearest enclosing control of a listed type and passes that control's expression and type to the
 * presenter as context. After the dialog closes, Expression, ElementName and Datatype hold the
 * presenter's result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Expression;
using Word = Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.UI
{
    public partial class ExpressionPickerForm : BaseForm, IExpressionPickerView
    {
        /// <summary>
        /// Matching uses List.Contains, so the metadata type must equal one of these strings
        /// exactly, including case.
        /// </summary>
        private readonly List<string> controlTypesWithExpression = new List<string>(){"repeater", "group-repeater", "select-prompt"};

        public ExpressionPickerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resolves the context from the add-in's current control before the presenter exists, so
        /// the presenter only ever sees the finished ControlContext.
        /// </summary>
        public ExpressionPickerForm(ViewType viewType, bool insert, string[] dataTypes = null) : this()
        {
            var parentContext = GetParentContext(GetParentControl(insert));
            new ExpressionPickerPresenter(this, viewType, parentContext, dataTypes);
        }

        public ExpressionPickerForm(ViewType viewType, ControlContext context, string[] dataTypes = null) : this()
        {
            new ExpressionPickerPresenter(this, viewType, context, dataTypes);
        }

        private Word.ContentControl GetParentControl(bool insert)
        {
            var state = ServiceLocator.AddInState;
            // With insert true the current control itself is the first candidate; otherwise the
            // search starts one level up, so the current control is never its own context.
            return insert ? state.CurrentControl : state .CurrentControl.ParentContentControl;
        }

        /// <summary>
        /// Walks up the content control chain to the nearest control whose metadata type is listed
        /// in controlTypesWithExpression. Returns an empty context at the top of the chain, or if Word
        /// throws a COM exception on the way.
        /// </summary>
        private ControlContext GetParentContext(Word.ContentControl parentControl)
        {
            try
            {
                if (parentControl == null)
                {
                    return new ControlContext();
                }

                // The metadata is a map whose keys are a control's tag joined to a property name;
                // see GetTagPropertyRef.
                var metaTags = ServiceLocator.AddInState.GetActiveDocumentMetaData();

                if (!string.IsNullOrEmpty(parentControl.Tag))
                {
                    var parentTag = parentControl.Tag;

                    // For a control tagged "abc" this looks up the key "abc:type".
                    var typeRef = GetTagPropertyRef(parentTag, "type");
                    if (metaTags.ContainsKey(typeRef))
                    {
                        var parentControlType = metaTags[typeRef];

                        if (controlTypesWithExpression.Contains(parentControlType))
                        {
                            var exprRef = GetTagPropertyRef(parentTag, "expr");
                            return new ControlContext() {ParentExpression = metaTags[exprRef], ParentControlType = parentControlType};
                        }
                    }
                }

                // Reached when the tag is empty, has no type entry, or names an unlisted type; the
                // recursion ends at a control whose ParentContentControl is null.
                return GetParentContext(parentControl.ParentContentControl);

            }
            catch (System.Runtime.InteropServices.COMException){}

            return new ControlContext();
        }

        /// <summary>
        /// Builds a metadata key, for example tag "abc" and property "expr" give "abc:expr".
        /// </summary>
        private string GetTagPropertyRef(string tag, string property)
        {
            return tag + ":" + property;
        }

        /// <summary>
        /// The presenter writes these three values on Insert or Cancel, and the caller reads them
        /// after the dialog closes.
        /// </summary>
        public string Expression { get; set; }
        public string ElementName { get; set; }
        public string Datatype { get; set; }

        /// <summary>
        /// Exposes the designer's TreeView so the presenter can fill, search and read the selection
        /// from it.
        /// </summary>
        public TreeView Tree
        {
            get { return ExpressionTreeView; }
        }

        public String WindowTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        #region events

        /// <summary>
        /// InsertClick and CancelClick are raised with this form as sender and null args, so their
        /// handlers must not read e.
        /// </summary>
        public event EventHandler InsertClick;

        /// <summary>
        /// CancelClick is also raised by the Escape key, because the designer makes this button the
        /// form's CancelButton.
        /// </summary>
        public event EventHandler CancelClick;

        public event System.EventHandler<SearchEventArgs> SearchClick;

        #region methods

        /// <summary>
        /// Also called from the tree's double-click handler, so both routes raise the same
        /// InsertClick.
        /// </summary>
        private void InsertButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (InsertClick != null)
                    InsertClick(this, null);
            });
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (CancelClick != null)
                    CancelClick(this, null);
            });
        }

        /// <summary>
        /// A blank or whitespace-only criterion, such as "   ", raises nothing. Enter in the text
        /// box reaches this handler because SearchButton is the form's AcceptButton.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (SearchClick != null && !string.IsNullOrWhiteSpace(CriteriaTextBox.Text))
                {
                    SearchClick(this, new SearchEventArgs(){Criteria = CriteriaTextBox.Text});
                }
            });
        }

        /// <summary>
        /// A double-click inserts whatever node the tree currently has selected.
        /// </summary>
        private void ExpressionTreeView_DoubleClick(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                InsertButton_Click(sender, e);
            });
        }

        /// <summary>
        /// Runs on every activation, so returning to the dialog puts the caret back in the search
        /// box.
        /// </summary>
        private void ExpressionPickerForm_Activated(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                CriteriaTextBox.Focus();
            });
        }

        private void ExpandAllButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                Tree.ExpandAll();
            });
        }
        
        private void CollapseAllButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                Tree.CollapseAll();
            });
        }

        #endregion methods
        #endregion events
    }
}
