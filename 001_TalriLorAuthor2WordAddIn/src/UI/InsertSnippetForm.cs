using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Dialog for inserting a snippet (a sub-template) as a reference or as its content. The
    /// InsertSnippetPresenter fills the lists through the exposed controls.
    /// </summary>
    public partial class InsertSnippetForm : InsertForm, IInsertSnippetView
    {
        public InsertSnippetForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Holds exactly "Reference" and "Content"; the presenter switches on the chosen text.
        /// </summary>
        public ComboBox InsertAs
        {
            get { return InsertAsComboBox; }
        }

        public ComboBox Categories
        {
            get { return CategoriesComboBox; }
        }

        public ListBox Templates
        {
            get { return TemplatesListBox; }
        }

        /// <summary>
        /// Starts disabled; the presenter enables it once a template is chosen.
        /// </summary>
        public Button TheInsertButton
        {
            get { return InsertButton; }
        }

        public event EventHandler InsertClick;
        public event EventHandler CancelClick;

        private void InsertButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (InsertClick != null)
                    InsertClick(sender, e);
            });
        }

        /// <summary>
        /// The button's DialogResult closes the dialog, since the presenter does not handle
        /// CancelClick.
        /// </summary>
        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (CancelClick != null)
                    CancelClick(sender, e);
            });
        }
    }
}
