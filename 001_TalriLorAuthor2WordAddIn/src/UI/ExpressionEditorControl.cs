using System;
using System.ComponentModel;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.Model;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
	/// <summary>
	/// A control for editing an expression
	/// </summary>
	[DefaultBindingProperty("Expression")]
	public partial class ExpressionEditorControl : UserControl, IExpressionEditorControlView
	{
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
		public ExpressionEditorControl()
		{
			// Must run before the presenter is created, because the view members it may call read
			// and write child controls that exist only after this.
			this.InitializeComponent();

		    // No reference is kept here. The presenter stays reachable only through whatever it
		    // attaches to this view.
		    new ExpressionEditorControlPresenter(this);
		}
        #endregion

        #region Event handling
        private void ShortcutClick(object sender, EventArgs e)
        {
            // With no subscribers, a click does nothing.
            if(this.ShortCutClicked != null)
            {
                // The button caption is the value sent, so editing a button's Text changes what
                // subscribers receive. The cast requires every control wired to this handler to be
                // a Button.
                this.ShortCutClicked(this, ((Button)sender).Text);
            }
        }
        #endregion

        #region IExpressionEditorControlView
        /// <summary>
        /// The expression being edited
        /// </summary>
        public string Expression 
        {
            get { return this.ExpressionTextBox.Text; }
            // Assigning here raises TextChanged, so setting Expression also raises
            // ExpressionUpdated.
            set { this.ExpressionTextBox.Text = value; }
        }

        /// <summary>
        /// The sort model
        /// </summary>
        public ISortModel SortModel { get; set;}

        /// <summary>
        /// The group model
        /// </summary>
        public IGroupModel GroupModel { get; set; }

        /// <summary>
        /// Whether to filter the field list to return only collections
        /// </summary>
        public bool FilterForCollections { get; set; }

        /// <summary>
        /// Whether to allow the editing of sort op
        /// </summary>
        public bool AllowSort { get; set; }

        /// <summary>
        /// Whether to allow the editing of group op
        /// </summary>
        public bool AllowGroup { get; set; }

        /// <summary>
        /// Whether the Sort button is enabled
        /// </summary>
        public bool SortEnabled
        {
            get
            {
                return this.SortButton.Enabled;
            }
            set
            {
                // Sort and Group both start disabled in the designer and stay off until the caller
                // sets these properties.
                this.SortButton.Enabled = value;
            }
        }

        /// <summary>
        /// Whether the Group button is enabled
        /// </summary>
        public bool GroupEnabled
        {
            get
            {
                return this.GroupButton.Enabled;
            }
            set
            {
                this.GroupButton.Enabled = value;
            }
        }

        /// <summary>
        /// The element that the expression is bound to
        /// </summary>
        public string ElementName { get; set; }

        /// <summary>
        /// Whether the edit is being used to insert a new 
        /// expression.  In this mode, sorting and grouping will 
        /// not be active.
        /// </summary>
        public bool Insert { get; set; }

        /// <summary>
        /// Raised when a short cut button is clicked
        /// </summary>
        public event ShortcutEventHandler ShortCutClicked;

        /// <summary>
        /// Raised when the expression has been updated
        /// </summary>
	    public event EventHandler ExpressionUpdated;

        /// <summary>
        /// Raised when the sort button has been clicked
        /// </summary>
	    public event EventHandler SortClick;

        /// <summary>
        /// Raised when the group button has been clicked
        /// </summary>
	    public event EventHandler GroupClick;

	    private void ExpressionTextBox_TextChanged(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.ExpressionUpdated != null)
                {
                    this.ExpressionUpdated(this, new EventArgs());
                }
            });
        }

        /// <summary>
        /// Get the selection start position
        /// </summary>
        public int SelectionStart
        {
            // This is a character offset into Expression. With SelectionLength it gives the
            // highlighted range, and the length is zero when nothing is selected.
            get { return this.ExpressionTextBox.SelectionStart; }
        }

        /// <summary>
        /// Get the selected text length
        /// </summary>
        public int SelectionLength
        {
            get { return this.ExpressionTextBox.SelectionLength; }
        }

        /// <summary>
        /// Set the cursor position
        /// </summary>
        /// <param name="index"></param>
        public void SetCursorPosition(int index)
        {
            // A zero length places the caret without selecting any text. A negative index throws.
            this.ExpressionTextBox.Select(index, 0);
        }

        /// <summary>
        /// Focus the expression text
        /// </summary>
        public void FocusExpression()
        {
            this.ExpressionTextBox.Focus();
        }

        private void SortButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.SortClick != null)
                {
                    this.SortClick(this, new EventArgs());
                }
            });
            
        }

        private void GroupButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.GroupClick != null)
                {
                    this.GroupClick(this, new EventArgs());
                }
            });
        }
        #endregion

	}
}
