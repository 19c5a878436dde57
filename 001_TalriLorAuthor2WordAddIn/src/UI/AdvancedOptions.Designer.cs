namespace TalriLor.Author2.WordAddIn.UI
{
    partial class AdvancedOptions
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox UseRelativeCheckBox;
        private System.Windows.Forms.Button OkButton;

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
            this.UseRelativeCheckBox = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UseRelativeCheckBox
            // 
            this.UseRelativeCheckBox.AutoSize = true;
            this.UseRelativeCheckBox.Location = new System.Drawing.Point(12, 12);
            this.UseRelativeCheckBox.Name = "UseRelativeCheckBox";
            this.UseRelativeCheckBox.Size = new System.Drawing.Size(160, 17);
            this.UseRelativeCheckBox.TabIndex = 0;
            this.UseRelativeCheckBox.Tag = "Write the series expressions relative to the category expression";
            this.UseRelativeCheckBox.Text = "Use relative expressions";
            this.UseRelativeCheckBox.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(197, 41);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // AdvancedOptions
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 76);
            this.Controls.Add(this.UseRelativeCheckBox);
            this.Controls.Add(this.OkButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedOptions";
            this.ShowInTaskbar = false;
            this.Text = "Advanced options";
            this.Load += new System.EventHandler(this.AdvancedOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
