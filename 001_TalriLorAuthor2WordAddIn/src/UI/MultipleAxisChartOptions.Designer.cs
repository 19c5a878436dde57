namespace TalriLor.Author2.WordAddIn.UI
{
    partial class MultipleAxisChartOptions
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.LabelTextBox = new System.Windows.Forms.TextBox();
            this.XValuePickerButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.XValueTextBox = new System.Windows.Forms.TextBox();
            this.YValuePickerButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.YValueTextBox = new System.Windows.Forms.TextBox();
            this.ExpressionPickerButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.ExpressionTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 15;
            this.label2.Tag = "Optional descriptive text label used to differentiate each series, e.g. \"Premiums" +
    "\"";
            this.label2.Text = "Label:";
            // 
            // LabelTextBox
            // 
            this.LabelTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.LabelTextBox.Location = new System.Drawing.Point(124, 71);
            this.LabelTextBox.Name = "LabelTextBox";
            this.LabelTextBox.Size = new System.Drawing.Size(342, 20);
            this.LabelTextBox.TabIndex = 17;
            this.LabelTextBox.Tag = "";
            // 
            // XValuePickerButton
            // 
            this.XValuePickerButton.Location = new System.Drawing.Point(470, 25);
            this.XValuePickerButton.Name = "XValuePickerButton";
            this.XValuePickerButton.Size = new System.Drawing.Size(24, 20);
            this.XValuePickerButton.TabIndex = 14;
            this.XValuePickerButton.Text = "...";
            this.XValuePickerButton.UseVisualStyleBackColor = true;
            this.XValuePickerButton.Click += new System.EventHandler(this.XValuePickerButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 12;
            this.label1.Tag = "Xpath expression of the data for the X axis, e.g. \"/Clients/Client1/Plans/Plan/Co" +
    "ntributions/Contribution/PremiumStartDate\"";
            this.label1.Text = "X Value:";
            // 
            // XValueTextBox
            // 
            this.XValueTextBox.Location = new System.Drawing.Point(124, 25);
            this.XValueTextBox.Name = "XValueTextBox";
            this.XValueTextBox.Size = new System.Drawing.Size(342, 20);
            this.XValueTextBox.TabIndex = 13;
            this.XValueTextBox.Tag = "";
            // 
            // YValuePickerButton
            // 
            this.YValuePickerButton.Location = new System.Drawing.Point(470, 48);
            this.YValuePickerButton.Name = "YValuePickerButton";
            this.YValuePickerButton.Size = new System.Drawing.Size(24, 20);
            this.YValuePickerButton.TabIndex = 16;
            this.YValuePickerButton.Text = "...";
            this.YValuePickerButton.UseVisualStyleBackColor = true;
            this.YValuePickerButton.Click += new System.EventHandler(this.YValuePickerButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 19;
            this.label3.Tag = "Xpath expression of the data for the Y axis, e.g. \"/Clients/Client1/Plans/Plan/Co" +
    "ntributions/Contribution/PremiumAmount\"";
            this.label3.Text = "Y Value:";
            // 
            // YValueTextBox
            // 
            this.YValueTextBox.Location = new System.Drawing.Point(124, 48);
            this.YValueTextBox.Name = "YValueTextBox";
            this.YValueTextBox.Size = new System.Drawing.Size(342, 20);
            this.YValueTextBox.TabIndex = 15;
            this.YValueTextBox.Tag = "";
            // 
            // ExpressionPickerButton
            // 
            this.ExpressionPickerButton.Location = new System.Drawing.Point(470, 3);
            this.ExpressionPickerButton.Name = "ExpressionPickerButton";
            this.ExpressionPickerButton.Size = new System.Drawing.Size(24, 20);
            this.ExpressionPickerButton.TabIndex = 12;
            this.ExpressionPickerButton.Text = "...";
            this.ExpressionPickerButton.UseVisualStyleBackColor = true;
            this.ExpressionPickerButton.Click += new System.EventHandler(this.ExpressionPickerButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(57, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 22;
            this.label4.Tag = "The Xpath expression of the data to be plotted in the series, e.g. \"/Clients/Clie" +
    "nt1/Plans/Plan/Contributions/Contribution\"";
            this.label4.Text = "Expression:";
            // 
            // ExpressionTextBox
            // 
            this.ExpressionTextBox.Location = new System.Drawing.Point(124, 3);
            this.ExpressionTextBox.Name = "ExpressionTextBox";
            this.ExpressionTextBox.Size = new System.Drawing.Size(342, 20);
            this.ExpressionTextBox.TabIndex = 11;
            this.ExpressionTextBox.Tag = "";
            // 
            // MultipleAxisChartOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExpressionPickerButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ExpressionTextBox);
            this.Controls.Add(this.YValuePickerButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.YValueTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LabelTextBox);
            this.Controls.Add(this.XValuePickerButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.XValueTextBox);
            this.Enabled = false;
            this.Name = "MultipleAxisChartOptions";
            this.Size = new System.Drawing.Size(495, 94);
            this.Load += new System.EventHandler(this.MultipleAxisChartOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox LabelTextBox;
        private System.Windows.Forms.Button XValuePickerButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox XValueTextBox;
        private System.Windows.Forms.Button YValuePickerButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox YValueTextBox;
        private System.Windows.Forms.Button ExpressionPickerButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ExpressionTextBox;
    }
}
