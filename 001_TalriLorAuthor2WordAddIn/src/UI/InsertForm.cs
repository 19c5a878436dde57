using System;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.UI
{
	/// <summary>
	/// A form for controling the insertion of an expression
	/// </summary>
	public partial class InsertForm : BaseForm, IInsertView
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public InsertForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The window title
		/// </summary>
		public string WindowTitle
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		/// <summary>
		/// These IBaseView members forward to the inherited Form members, so code holding only the
		/// interface drives the real window.
		/// </summary>
		void IBaseView.Close()
		{
			this.Close();
		}

		DialogResult IBaseView.ShowDialog()
		{
			return this.ShowDialog();
		}

        /// <summary>
        /// Handlers attach directly to the form's own event, so removing one needs the same
        /// delegate instance.
        /// </summary>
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
	}
}
