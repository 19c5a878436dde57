namespace TalriLor.Author2.WordAddIn.UI
{
    partial class GroupEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label ExpressionLabel;
        private System.Windows.Forms.TextBox ExpressionTextBox;
        private System.Windows.Forms.Label GroupByLabel;
        private System.Windows.Forms.TextBox GroupByTextBox;
        private System.Windows.Forms.Button GroupPickerButton;
        private System.Windows.Forms.Button OkButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.ExpressionLabel = new System.Windows.Forms.Label();
            this.ExpressionTextBox = new System.Windows.Forms.TextBox();
            this.GroupByLabel = new System.Windows.Forms.Label();
            this.GroupByTextBox = new System.Windows.Forms.TextBox();
            this.GroupPickerButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ExpressionLabel
            // 
            this.ExpressionLabel.AutoSize = true;
            this.ExpressionLabel.Location = new System.Drawing.Point(7, 11);
            this.ExpressionLabel.Name = "ExpressionLabel";
            this.ExpressionLabel.Size = new System.Drawing.Size(61, 13);
            this.ExpressionLabel.TabIndex = 0;
            this.ExpressionLabel.Text = "Expression:";
            // 
            // ExpressionTextBox
            // 
            this.ExpressionTextBox.Location = new System.Drawing.Point(74, 8);
            this.ExpressionTextBox.Name = "ExpressionTextBox";
            this.ExpressionTextBox.ReadOnly = true;
            this.ExpressionTextBox.Size = new System.Drawing.Size(315, 20);
            this.ExpressionTextBox.TabIndex = 1;
            this.ExpressionTextBox.TabStop = false;
            // 
            // GroupByLabel
            // 
            this.GroupByLabel.AutoSize = true;
            this.GroupByLabel.Location = new System.Drawing.Point(15, 37);
            this.GroupByLabel.Name = "GroupByLabel";
            this.GroupByLabel.Size = new System.Drawing.Size(53, 13);
            this.GroupByLabel.TabIndex = 2;
            this.GroupByLabel.Text = "Group by:";
            // 
            // GroupByTextBox
            // 
            this.GroupByTextBox.Location = new System.Drawing.Point(74, 34);
            this.GroupByTextBox.Name = "GroupByTextBox";
            this.GroupByTextBox.Size = new System.Drawing.Size(315, 20);
            this.GroupByTextBox.TabIndex = 3;
            // 
            // GroupPickerButton
            // 
            this.GroupPickerButton.Location = new System.Drawing.Point(395, 34);
            this.GroupPickerButton.Name = "GroupPickerButton";
            this.GroupPickerButton.Size = new System.Drawing.Size(24, 20);
            this.GroupPickerButton.TabIndex = 4;
            this.GroupPickerButton.Text = "...";
            this.GroupPickerButton.UseVisualStyleBackColor = true;
            this.GroupPickerButton.Click += new System.EventHandler(this.GroupPickerButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(344, 68);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 5;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // GroupEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 102);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.GroupPickerButton);
            this.Controls.Add(this.GroupByTextBox);
            this.Controls.Add(this.GroupByLabel);
            this.Controls.Add(this.ExpressionTextBox);
            this.Controls.Add(this.ExpressionLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupEditorForm";
            this.ShowInTaskbar = false;
            this.Text = "Edit grouping";
            this.WindowTitle = "Edit grouping";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
