namespace TalriLor.Author2.WordAddIn.UI
{
    partial class SingleAxisChartOptions
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.ValueTextBox = new System.Windows.Forms.TextBox();
            this.ValuePickerButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.LabelTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(81, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 10;
            this.label1.Tag = "Xpath expression of the value plotted for each category, e.g. \"PremiumAmount\"";
            this.label1.Text = "Value:";
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.Location = new System.Drawing.Point(124, 3);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.Size = new System.Drawing.Size(342, 20);
            this.ValueTextBox.TabIndex = 11;
            // 
            // ValuePickerButton
            // 
            this.ValuePickerButton.Location = new System.Drawing.Point(470, 3);
            this.ValuePickerButton.Name = "ValuePickerButton";
            this.ValuePickerButton.Size = new System.Drawing.Size(24, 20);
            this.ValuePickerButton.TabIndex = 12;
            this.ValuePickerButton.Text = "...";
            this.ValuePickerButton.UseVisualStyleBackColor = true;
            this.ValuePickerButton.Click += new System.EventHandler(this.ValuePickerButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 13;
            this.label2.Tag = "Optional descriptive text label used to differentiate each series, e.g. \"Premiums\"";
            this.label2.Text = "Label:";
            // 
            // LabelTextBox
            // 
            this.LabelTextBox.Location = new System.Drawing.Point(124, 26);
            this.LabelTextBox.Name = "LabelTextBox";
            this.LabelTextBox.Size = new System.Drawing.Size(342, 20);
            this.LabelTextBox.TabIndex = 14;
            // 
            // SingleAxisChartOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ValueTextBox);
            this.Controls.Add(this.ValuePickerButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LabelTextBox);
            this.Enabled = false;
            this.Name = "SingleAxisChartOptions";
            this.Size = new System.Drawing.Size(495, 94);
            this.Load += new System.EventHandler(this.SingleAxisChartOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ValueTextBox;
        private System.Windows.Forms.Button ValuePickerButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox LabelTextBox;
    }
}
