using System;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Dialog that asks only for the name of the construct to insert. The presenter sets the title.
    /// </summary>
    public partial class InsertNameForm : InsertForm, IInsertNameView
    {
        public InsertNameForm()
        {
            this.InitializeComponent();
        }

        public string ControlName
        {
            get { return NameTextBox.Text; }
            set { NameTextBox.Text = value; }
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

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (CancelClick != null)
                    CancelClick(sender, e);
            });
        }

        /// <summary>
        /// An empty or whitespace-only name is refused, since it becomes the construct's "name".
        /// </summary>
        public bool IsValid()
        {
            errorProvider.SetError(NameTextBox, string.Empty);

            if (string.IsNullOrWhiteSpace(NameTextBox.Text))
            {
                errorProvider.SetError(NameTextBox, "Please provide a name");
                return false;
            }

            return true;
        }
    }
}
