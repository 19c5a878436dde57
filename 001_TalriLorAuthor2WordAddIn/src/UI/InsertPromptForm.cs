/*
 * Dialog that gathers a prompt's type, prompt text, name and, for select types, an expression, and
 * exposes them through IInsertPromptView. Its Insert and Cancel buttons only raise events; a
 * presenter subscribed to them decides what happens, and each handler runs inside
 * ManagedExceptionWrapper.Wrap. Condition is checked at start-up and the expression editor starts
 * disabled, matching the rule that Condition prompts take no expression. Picking a field in the
 * editor fills the name box with that field's element name. The IBaseView members are explicit
 * implementations that forward to the Form's own methods and events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class InsertPromptForm : InsertForm, IInsertPromptView
    {
        private IContainer components = null;
        private Label label1;
        private TextBox PromptTextBox;
        private Label label3;
        private RadioButton RadioCondition;
        private RadioButton RadioSingleSelect;
        private RadioButton RadioMultiSelect;
        private Label label2;
        private TextBox NameTextBox;
        private Button InsertButton;
        private Button CancelDialogButton;
        private Label expressionLabel;
        private ExpressionEditorControl ExpressionControl;

        public InsertPromptForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, which sets FilterForCollections to false, so the
            // picker ends up offering collections. The control also does not exist before that
            // call.
            this.ExpressionControl.FilterForCollections = true;
            this.ExpressionControl.ExpressionUpdated += this.expressionControl_ExpressionUpdated;
        }

        private void expressionControl_ExpressionUpdated(object sender, EventArgs e)
        {
            // Every expression update copies ElementName into the name box, replacing whatever the
            // user typed there.
            ManagedExceptionWrapper.Wrap(() => this.ControlName = this.ExpressionControl.ElementName);
        }

        #region Implementation of IInsertPromptView

        public string ControlName
        {
            get => this.NameTextBox.Text;
            set => this.NameTextBox.Text = value;
        }

        public string Prompt
        {
            get => this.PromptTextBox.Text;
            set => this.PromptTextBox.Text = value;
        }

        public event EventHandler CancelClick;
        public event EventHandler InsertClick;

        private void InsertButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                // With no subscriber the click does nothing, so the dialog stays open until a
                // presenter handles it.
                if (this.InsertClick != null)
                {
                    this.InsertClick(sender, e);
                }
            });
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.CancelClick != null)
                {
                    this.CancelClick(sender, e);
                }
            });
        }

        /// <summary>
        /// Checks every field rather than stopping at the first, so all missing inputs are flagged
        /// at once. Errors from an earlier attempt are cleared first.
        /// </summary>
        public bool IsValid()
        {
            var valid = true;
            this.errorProvider.Clear();
            if (string.IsNullOrEmpty(this.NameTextBox.Text))
            {
                this.errorProvider.SetError(this.NameTextBox, "Please provide a name");
                valid = false;
            }

            if (string.IsNullOrEmpty(this.PromptTextBox.Text))
            {
                this.errorProvider.SetError(this.PromptTextBox, "Please provide a prompt");
                valid = false;
            }

            // An expression is only required when the editor is enabled, that is for Single Select
            // and Multiple Selection.
            if (this.ExpressionControl.Enabled && string.IsNullOrEmpty(this.ExpressionControl.Expression))
            {
                this.errorProvider.SetError(this.ExpressionControl, "Please provide an expression");
                valid = false;
            }

            return valid;
        }

        public string Expression
        {
            get => this.ExpressionControl.Expression;
            set => this.ExpressionControl.Expression = value;
        }

        public PromptType PromptType
        {
            get
            {
                if (this.RadioCondition.Checked)
                {
                    return PromptType.Condition;
                }
                // The three radio buttons share one container and are mutually exclusive, so
                // "neither Condition nor Single" means Multiple Selection.
                return this.RadioSingleSelect.Checked ? PromptType.SingleSelect : PromptType.MultipleSelect;
            }
        }

        /// <summary>
        /// Shared Click handler for all three radio buttons. It keeps the expression editor's
        /// enabled state in line with the chosen type.
        /// </summary>
        private void PromptType_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.PromptType == PromptType.Condition)
                {
                    this.expressionLabel.Enabled = false;
                    this.ExpressionControl.Enabled = false;
                }
                else
                {
                    this.expressionLabel.Enabled = true;
                    this.ExpressionControl.Enabled = true;
                }
            });
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.PromptTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RadioCondition = new System.Windows.Forms.RadioButton();
            this.RadioSingleSelect = new System.Windows.Forms.RadioButton();
            this.RadioMultiSelect = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.InsertButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.expressionLabel = new System.Windows.Forms.Label();
            this.ExpressionControl = new TalriLor.Author2.WordAddIn.UI.ExpressionEditorControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Prompt:";
            // 
            // PromptTextBox
            // 
            this.PromptTextBox.Location = new System.Drawing.Point(74, 31);
            this.PromptTextBox.Name = "PromptTextBox";
            this.PromptTextBox.Size = new System.Drawing.Size(472, 20);
            this.PromptTextBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Type:";
            // 
            // RadioCondition
            // 
            this.RadioCondition.AutoSize = true;
            this.RadioCondition.Checked = true;
            this.RadioCondition.Location = new System.Drawing.Point(74, 8);
            this.RadioCondition.Name = "RadioCondition";
            this.RadioCondition.Size = new System.Drawing.Size(69, 17);
            this.RadioCondition.TabIndex = 1;
            this.RadioCondition.TabStop = true;
            this.RadioCondition.Text = "Condition";
            this.RadioCondition.UseVisualStyleBackColor = true;
            this.RadioCondition.Click += new System.EventHandler(this.PromptType_Click);
            // 
            // RadioSingleSelect
            // 
            this.RadioSingleSelect.AutoSize = true;
            this.RadioSingleSelect.Location = new System.Drawing.Point(247, 8);
            this.RadioSingleSelect.Name = "RadioSingleSelect";
            this.RadioSingleSelect.Size = new System.Drawing.Size(87, 17);
            this.RadioSingleSelect.TabIndex = 2;
            this.RadioSingleSelect.Text = "Single Select";
            this.RadioSingleSelect.UseVisualStyleBackColor = true;
            this.RadioSingleSelect.Click += new System.EventHandler(this.PromptType_Click);
            // 
            // RadioMultiSelect
            // 
            this.RadioMultiSelect.AutoSize = true;
            this.RadioMultiSelect.Location = new System.Drawing.Point(438, 8);
            this.RadioMultiSelect.Name = "RadioMultiSelect";
            this.RadioMultiSelect.Size = new System.Drawing.Size(108, 17);
            this.RadioMultiSelect.TabIndex = 3;
            this.RadioMultiSelect.Text = "Multiple Selection";
            this.RadioMultiSelect.UseVisualStyleBackColor = true;
            this.RadioMultiSelect.Click += new System.EventHandler(this.PromptType_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 205);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Name:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.NameTextBox.Location = new System.Drawing.Point(74, 202);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(472, 20);
            this.NameTextBox.TabIndex = 13;
            // 
            // InsertButton
            // 
            this.InsertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.InsertButton.Location = new System.Drawing.Point(395, 261);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(75, 23);
            this.InsertButton.TabIndex = 16;
            this.InsertButton.Text = "Insert";
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelDialogButton.Location = new System.Drawing.Point(476, 261);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            this.CancelDialogButton.TabIndex = 15;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            // 
            // expressionLabel
            // 
            this.expressionLabel.AutoSize = true;
            this.expressionLabel.Enabled = false;
            this.expressionLabel.Location = new System.Drawing.Point(6, 60);
            this.expressionLabel.Name = "expressionLabel";
            this.expressionLabel.Size = new System.Drawing.Size(61, 13);
            this.expressionLabel.TabIndex = 6;
            this.expressionLabel.Text = "Expression:";
            // 
            // ExpressionControl
            // 
            this.ExpressionControl.AllowGroup = false;
            this.ExpressionControl.AllowSort = true;
            this.ExpressionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ExpressionControl.ElementName = null;
            this.ExpressionControl.Enabled = false;
            this.ExpressionControl.Expression = "";
            this.ExpressionControl.FilterForCollections = false;
            this.ExpressionControl.GroupEnabled = false;
            this.ExpressionControl.GroupModel = null;
            this.ExpressionControl.Insert = true;
            this.ExpressionControl.Location = new System.Drawing.Point(75, 60);
            this.ExpressionControl.Name = "ExpressionControl";
            this.ExpressionControl.Size = new System.Drawing.Size(471, 135);
            this.ExpressionControl.SortEnabled = false;
            this.ExpressionControl.SortModel = null;
            this.ExpressionControl.TabIndex = 17;
            // 
            // InsertPromptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 294);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.InsertButton);
            this.Controls.Add(this.ExpressionControl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.RadioMultiSelect);
            this.Controls.Add(this.RadioSingleSelect);
            this.Controls.Add(this.RadioCondition);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.expressionLabel);
            this.Controls.Add(this.PromptTextBox);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertPromptForm";
            this.Text = "Insert Prompt";
            this.WindowTitle = "Insert Prompt";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.PromptTextBox, 0);
            this.Controls.SetChildIndex(this.expressionLabel, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.RadioCondition, 0);
            this.Controls.SetChildIndex(this.RadioSingleSelect, 0);
            this.Controls.SetChildIndex(this.RadioMultiSelect, 0);
            this.Controls.SetChildIndex(this.NameTextBox, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.ExpressionControl, 0);
            this.Controls.SetChildIndex(this.InsertButton, 0);
            this.Controls.SetChildIndex(this.CancelDialogButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region IBaseView
        /// <summary>
        /// The explicit IBaseView members forward to Form.Close and Form.ShowDialog, so presenters
        /// can drive the form through the interface alone.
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
        /// Handlers added through the interface are attached to the Form's own Shown and Load
        /// events, and removed from them.
        /// </summary>
        event EventHandler IBaseView.Shown
        {
            add => this.Shown += value;
            remove => this.Shown -= value;
        }

        event EventHandler IBaseView.Load
        {
            add => this.Load += value;
            remove => this.Load -= value;
        }
        #endregion
    }
}
