namespace TalriLor.Author2.WordAddIn.UI
{
    partial class ExpressionEditorForm
    {
        private System.ComponentModel.IContainer components = null;
        private ExpressionEditorControl MainExpressionEditor;
        private System.Windows.Forms.Label ExpressionLabel;
        private System.Windows.Forms.Button UpdateButton;
        private System.Windows.Forms.Button CancelDialogButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MainExpressionEditor = new TalriLor.Author2.WordAddIn.UI.ExpressionEditorControl();
            this.ExpressionLabel = new System.Windows.Forms.Label();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MainExpressionEditor
            // 
            this.MainExpressionEditor.AllowSort = false;
            this.MainExpressionEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainExpressionEditor.ElementName = null;
            this.MainExpressionEditor.Expression = "";
            this.MainExpressionEditor.FilterForCollections = false;
            this.MainExpressionEditor.Insert = false;
            this.MainExpressionEditor.Location = new System.Drawing.Point(74, 14);
            this.MainExpressionEditor.Name = "MainExpressionEditor";
            this.MainExpressionEditor.Size = new System.Drawing.Size(472, 135);
            this.MainExpressionEditor.SortEnabled = false;
            this.MainExpressionEditor.SortModel = null;
            this.MainExpressionEditor.TabIndex = 1;
            // 
            // ExpressionLabel
            // 
            this.ExpressionLabel.AutoSize = true;
            this.ExpressionLabel.Location = new System.Drawing.Point(7, 14);
            this.ExpressionLabel.Name = "ExpressionLabel";
            this.ExpressionLabel.Size = new System.Drawing.Size(61, 13);
            this.ExpressionLabel.TabIndex = 4;
            this.ExpressionLabel.Text = "Expression:";
            // 
            // UpdateButton
            // 
            this.UpdateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateButton.Location = new System.Drawing.Point(390, 179);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(75, 23);
            this.UpdateButton.TabIndex = 14;
            this.UpdateButton.Text = "Update";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelDialogButton.Location = new System.Drawing.Point(471, 179);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            this.CancelDialogButton.TabIndex = 13;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            //
            // ExpressionEditorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 212);
            this.Controls.Add(this.UpdateButton);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.ExpressionLabel);
            this.Controls.Add(this.MainExpressionEditor);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpressionEditorForm";
            this.ShowInTaskbar = false;
            this.Text = "Edit expression";
            this.WindowTitle = "Edit expression";
            this.Controls.SetChildIndex(this.MainExpressionEditor, 0);
            this.Controls.SetChildIndex(this.ExpressionLabel, 0);
            this.Controls.SetChildIndex(this.CancelDialogButton, 0);
            this.Controls.SetChildIndex(this.UpdateButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
