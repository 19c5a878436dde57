namespace TalriLor.Author2.WordAddIn.UI
{
    partial class SaveForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label SavingLabel;
        private System.Windows.Forms.ProgressBar SaveProgressBar;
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
            this.SavingLabel = new System.Windows.Forms.Label();
            this.SaveProgressBar = new System.Windows.Forms.ProgressBar();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SavingLabel
            // 
            this.SavingLabel.AutoSize = true;
            this.SavingLabel.Location = new System.Drawing.Point(12, 15);
            this.SavingLabel.Name = "SavingLabel";
            this.SavingLabel.Size = new System.Drawing.Size(186, 13);
            this.SavingLabel.TabIndex = 0;
            this.SavingLabel.Text = "Saving the template, please wait...";
            // 
            // SaveProgressBar
            // 
            this.SaveProgressBar.Location = new System.Drawing.Point(15, 40);
            this.SaveProgressBar.MarqueeAnimationSpeed = 30;
            this.SaveProgressBar.Name = "SaveProgressBar";
            this.SaveProgressBar.Size = new System.Drawing.Size(317, 20);
            this.SaveProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.SaveProgressBar.TabIndex = 1;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Enabled = false;
            this.CancelDialogButton.Location = new System.Drawing.Point(257, 72);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            this.CancelDialogButton.TabIndex = 2;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            // 
            // SaveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 107);
            this.ControlBox = false;
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.SaveProgressBar);
            this.Controls.Add(this.SavingLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveForm";
            this.ShowInTaskbar = false;
            this.Text = "Saving";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
