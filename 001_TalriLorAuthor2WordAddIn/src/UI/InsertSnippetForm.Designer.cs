namespace TalriLor.Author2.WordAddIn.UI
{
    partial class InsertSnippetForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label InsertAsLabel;
        private System.Windows.Forms.ComboBox InsertAsComboBox;
        private System.Windows.Forms.Label CategoriesLabel;
        private System.Windows.Forms.ComboBox CategoriesComboBox;
        private System.Windows.Forms.Label TemplatesLabel;
        private System.Windows.Forms.ListBox TemplatesListBox;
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
            this.InsertAsLabel = new System.Windows.Forms.Label();
            this.InsertAsComboBox = new System.Windows.Forms.ComboBox();
            this.CategoriesLabel = new System.Windows.Forms.Label();
            this.CategoriesComboBox = new System.Windows.Forms.ComboBox();
            this.TemplatesLabel = new System.Windows.Forms.Label();
            this.TemplatesListBox = new System.Windows.Forms.ListBox();
            this.InsertButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // InsertAsLabel
            // 
            this.InsertAsLabel.AutoSize = true;
            this.InsertAsLabel.Location = new System.Drawing.Point(12, 15);
            this.InsertAsLabel.Name = "InsertAsLabel";
            this.InsertAsLabel.Size = new System.Drawing.Size(51, 13);
            this.InsertAsLabel.TabIndex = 0;
            this.InsertAsLabel.Text = "Insert as:";
            // 
            // InsertAsComboBox
            // 
            this.InsertAsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InsertAsComboBox.FormattingEnabled = true;
            this.InsertAsComboBox.Items.AddRange(new object[] {
            "Reference",
            "Content"});
            this.InsertAsComboBox.Location = new System.Drawing.Point(80, 12);
            this.InsertAsComboBox.Name = "InsertAsComboBox";
            this.InsertAsComboBox.Size = new System.Drawing.Size(300, 21);
            this.InsertAsComboBox.TabIndex = 1;
            // 
            // CategoriesLabel
            // 
            this.CategoriesLabel.AutoSize = true;
            this.CategoriesLabel.Location = new System.Drawing.Point(12, 42);
            this.CategoriesLabel.Name = "CategoriesLabel";
            this.CategoriesLabel.Size = new System.Drawing.Size(52, 13);
            this.CategoriesLabel.TabIndex = 2;
            this.CategoriesLabel.Text = "Category:";
            // 
            // CategoriesComboBox
            // 
            this.CategoriesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategoriesComboBox.FormattingEnabled = true;
            this.CategoriesComboBox.Location = new System.Drawing.Point(80, 39);
            this.CategoriesComboBox.Name = "CategoriesComboBox";
            this.CategoriesComboBox.Size = new System.Drawing.Size(300, 21);
            this.CategoriesComboBox.TabIndex = 3;
            // 
            // TemplatesLabel
            // 
            this.TemplatesLabel.AutoSize = true;
            this.TemplatesLabel.Location = new System.Drawing.Point(12, 69);
            this.TemplatesLabel.Name = "TemplatesLabel";
            this.TemplatesLabel.Size = new System.Drawing.Size(59, 13);
            this.TemplatesLabel.TabIndex = 4;
            this.TemplatesLabel.Text = "Templates:";
            // 
            // TemplatesListBox
            // 
            this.TemplatesListBox.FormattingEnabled = true;
            this.TemplatesListBox.Location = new System.Drawing.Point(80, 66);
            this.TemplatesListBox.Name = "TemplatesListBox";
            this.TemplatesListBox.Size = new System.Drawing.Size(300, 160);
            this.TemplatesListBox.TabIndex = 5;
            // 
            // InsertButton
            // 
            this.InsertButton.Enabled = false;
            this.InsertButton.Location = new System.Drawing.Point(224, 238);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(75, 23);
            this.InsertButton.TabIndex = 6;
            this.InsertButton.Text = "Insert";
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(305, 238);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            this.CancelDialogButton.TabIndex = 7;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            // 
            // InsertSnippetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(394, 273);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.InsertButton);
            this.Controls.Add(this.TemplatesListBox);
            this.Controls.Add(this.TemplatesLabel);
            this.Controls.Add(this.CategoriesComboBox);
            this.Controls.Add(this.CategoriesLabel);
            this.Controls.Add(this.InsertAsComboBox);
            this.Controls.Add(this.InsertAsLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertSnippetForm";
            this.ShowInTaskbar = false;
            this.Text = "Insert snippet";
            this.WindowTitle = "Insert snippet";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
