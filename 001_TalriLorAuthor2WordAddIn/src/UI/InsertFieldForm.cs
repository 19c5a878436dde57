/*
 * Windows Forms dialog that collects a field expression, a control name and an optional display
 * format. It raises events that an InsertFieldPresenter, created in the constructor, handles. The
 * presenter fills the format list through SetFormats or DisableFormats, and it reads the text
 * boxes, Format and Datatype back when Insert is pressed. Button clicks and expression text
 * changes are relayed as events inside ManagedExceptionWrapper.Wrap. IsValid marks empty boxes
 * through the error provider.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class InsertFieldForm:InsertForm, IInsertFieldView
    {
        private bool isFormatVisible;
        /// <summary>
        /// The presenter is not stored here; its event subscriptions on this form keep it reachable
        /// for as long as the form is. The format controls start visible.
        /// </summary>
        public InsertFieldForm()
        {
            InitializeComponent();

            IsFormatVisible = true;
            new InsertFieldPresenter(this);
        }

        #region InsertFieldView
        public string FieldExpression
        {
            get { return FieldTextBox.Text; }
            set { FieldTextBox.Text = value; }
        }

        public string ControlName
        {
            get { return NameTextBox.Text; }
            set { NameTextBox.Text = value; }
        }

        /// <summary>
        /// Returns the key of the selected entry, not its display text. It returns an empty string
        /// when nothing is selected, as after DisableFormats clears the list.
        /// </summary>
        public string Format
        {
            get {
                if (FormatComboBox.SelectedItem != null)
                {
                    return (FormatComboBox.SelectedItem as ComboboxItem).Value;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Each pair's Key becomes the stored value and its Value the shown text. The first entry
        /// is selected, so Format returns a value without any user action; an empty list leaves
        /// nothing selected.
        /// </summary>
        public void SetFormats(IList<KeyValuePair<string, string>> formats)
        {
            FormatComboBox.Items.Clear();
            foreach (var format in formats)
            {
                FormatComboBox.Items.Add(new ComboboxItem{Display = format.Value, Value=format.Key});
            }
            if (FormatComboBox.Items.Count>0)
            {
                FormatComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Clears and disables the list, so Format then yields an empty string.
        /// </summary>
        public void DisableFormats()
        {
            FormatComboBox.Items.Clear();
            FormatComboBox.Enabled = false;
        }

        public event EventHandler FieldPick;
        public event EventHandler CancelClick;
        public event EventHandler FieldUpdated;
        public event EventHandler InsertClick;

        #endregion

        /// <summary>
        /// Each relay checks for subscribers first, so with none attached a click does nothing.
        /// </summary>
        private void InsertButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() => {
                if (InsertClick != null)
                {
                    InsertClick.Invoke(sender, e);
                }
            });
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (CancelClick != null)
                {
                    CancelClick.Invoke(sender, e);
                }
            });
        }

        /// <summary>
        /// Checks both fields and flags every empty one, so all errors show at once; errors from an
        /// earlier attempt are cleared first.
        /// Whitespace-only text counts as filled here.
        /// </summary>
        public bool IsValid()
        {
            var isValid = true;
            errorProvider.Clear();
            //check that the Expression isn't empty
            if (string.IsNullOrEmpty(FieldTextBox.Text))
            {
                errorProvider.SetError(FieldTextBox, "Please provide an expression");
                isValid = false;
            }
            //check that the Name isn't empty
            if (string.IsNullOrEmpty(NameTextBox.Text))
            {
                errorProvider.SetError(NameTextBox, "Please provide a name");
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Raises FieldPick with this form as sender and null event args, whatever the click passed
        /// in.
        /// </summary>
        private void FieldPickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (FieldPick != null)
                {
                    FieldPick(this, null);
                }
            });
        }

        #region IInsertFieldView Members

        /// <summary>
        /// The setter shows or hides the combo box and its label together, along with the stored
        /// flag.
        /// </summary>
        public bool IsFormatVisible
        {
            get
            {
                return isFormatVisible;
            }
            set
            {
                isFormatVisible = value;
                FormatComboBox.Visible = isFormatVisible;
                FormatLabel.Visible = isFormatVisible;
            }
        }
        /// <summary>
        /// Set by the presenter from the picked expression and read on insert to choose an image or
        /// a value construct. Typing in the field does not change it.
        /// </summary>
        public string Datatype { get; set; }

        #endregion

        /// <summary>
        /// Fires on every text change, including changes made by the presenter's setter after a
        /// pick, and each one makes the presenter reload the format list.
        /// </summary>
        private void FieldTextBox_TextChanged(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (FieldUpdated != null)
                {
                    FieldUpdated(this, null);
                }
            });
        }

        #region Generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox FieldTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button FieldPickerButton;
        private System.Windows.Forms.Label FormatLabel;
        private System.Windows.Forms.ComboBox FormatComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.Button InsertButton;
        private System.Windows.Forms.Button CancelDialogButton;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FieldTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FieldPickerButton = new System.Windows.Forms.Button();
            this.FormatLabel = new System.Windows.Forms.Label();
            this.FormatComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.InsertButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // FieldTextBox
            // 
            this.FieldTextBox.Location = new System.Drawing.Point(74, 8);
            this.FieldTextBox.Name = "FieldTextBox";
            this.FieldTextBox.Size = new System.Drawing.Size(315, 20);
            this.FieldTextBox.TabIndex = 2;
            this.FieldTextBox.TextChanged += new System.EventHandler(this.FieldTextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Field:";
            // 
            // FieldPickerButton
            // 
            this.FieldPickerButton.Location = new System.Drawing.Point(406, 8);
            this.FieldPickerButton.Name = "FieldPickerButton";
            this.FieldPickerButton.Size = new System.Drawing.Size(24, 20);
            this.FieldPickerButton.TabIndex = 4;
            this.FieldPickerButton.Text = "...";
            this.FieldPickerButton.UseVisualStyleBackColor = true;
            this.FieldPickerButton.Click += new System.EventHandler(this.FieldPickerButton_Click);
            // 
            // FormatLabel
            // 
            this.FormatLabel.AutoSize = true;
            this.FormatLabel.Location = new System.Drawing.Point(26, 61);
            this.FormatLabel.Name = "FormatLabel";
            this.FormatLabel.Size = new System.Drawing.Size(42, 13);
            this.FormatLabel.TabIndex = 5;
            this.FormatLabel.Text = "Format:";
            // 
            // FormatComboBox
            // 
            this.FormatComboBox.FormattingEnabled = true;
            this.FormatComboBox.Location = new System.Drawing.Point(74, 58);
            this.FormatComboBox.Name = "FormatComboBox";
            this.FormatComboBox.Size = new System.Drawing.Size(315, 21);
            this.FormatComboBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Name:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.NameTextBox.Location = new System.Drawing.Point(74, 34);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(315, 20);
            this.NameTextBox.TabIndex = 9;
            // 
            // InsertButton
            // 
            this.InsertButton.Location = new System.Drawing.Point(274, 93);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(75, 23);
            this.InsertButton.TabIndex = 12;
            this.InsertButton.Text = "Insert";
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Location = new System.Drawing.Point(355, 93);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            this.CancelDialogButton.TabIndex = 11;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            // 
            // InsertFieldForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 127);
            this.Controls.Add(this.InsertButton);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.FormatComboBox);
            this.Controls.Add(this.FormatLabel);
            this.Controls.Add(this.FieldPickerButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FieldTextBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertFieldForm";
            this.Text = "Insert Value";
            this.WindowTitle = "Insert Value";
            this.Controls.SetChildIndex(this.FieldTextBox, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.FieldPickerButton, 0);
            this.Controls.SetChildIndex(this.FormatLabel, 0);
            this.Controls.SetChildIndex(this.FormatComboBox, 0);
            this.Controls.SetChildIndex(this.NameTextBox, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.CancelDialogButton, 0);
            this.Controls.SetChildIndex(this.InsertButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Explicit interface implementations
        /// <summary>
        /// IBaseView members are implemented explicitly and forward to the Form's own Close,
        /// ShowDialog, Shown and Load, so callers that hold the interface get the normal form
        /// behaviour.
        /// </summary>
        void IBaseView.Close()
        {
            Close();
        }

        DialogResult IBaseView.ShowDialog()
        {
            return ShowDialog();
        }

        event EventHandler IBaseView.Shown
        {
            add { Shown += value; }
            remove { Shown -= value; }
        }

        event EventHandler IBaseView.Load
        {
            add { Load += value; }
            remove { Load -= value; }
        }
        #endregion
    }
}
