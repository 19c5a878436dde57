namespace TalriLor.Author2.WordAddIn.UI
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label EnvironmentLabel;
        private System.Windows.Forms.ComboBox EnvironmentComboBox;
        private System.Windows.Forms.Label IoWebAppUrlLabel;
        private System.Windows.Forms.TextBox IoWebAppUrlTextBox;
        private System.Windows.Forms.Label WebApiUrlLabel;
        private System.Windows.Forms.TextBox WebApiUrlTextBox;
        private System.Windows.Forms.Label IdentityServerUrlLabel;
        private System.Windows.Forms.TextBox IdentityServerUrlTextBox;
        private System.Windows.Forms.Button SupportInformationButton;
        private System.Windows.Forms.Button ClearCacheButton;
        private System.Windows.Forms.Button OkDialogButton;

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
            this.EnvironmentLabel = new System.Windows.Forms.Label();
            this.EnvironmentComboBox = new System.Windows.Forms.ComboBox();
            this.IoWebAppUrlLabel = new System.Windows.Forms.Label();
            this.IoWebAppUrlTextBox = new System.Windows.Forms.TextBox();
            this.WebApiUrlLabel = new System.Windows.Forms.Label();
            this.WebApiUrlTextBox = new System.Windows.Forms.TextBox();
            this.IdentityServerUrlLabel = new System.Windows.Forms.Label();
            this.IdentityServerUrlTextBox = new System.Windows.Forms.TextBox();
            this.SupportInformationButton = new System.Windows.Forms.Button();
            this.ClearCacheButton = new System.Windows.Forms.Button();
            this.OkDialogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EnvironmentLabel
            // 
            this.EnvironmentLabel.AutoSize = true;
            this.EnvironmentLabel.Location = new System.Drawing.Point(12, 15);
            this.EnvironmentLabel.Name = "EnvironmentLabel";
            this.EnvironmentLabel.Size = new System.Drawing.Size(69, 13);
            this.EnvironmentLabel.TabIndex = 0;
            this.EnvironmentLabel.Text = "Environment:";
            // 
            // EnvironmentComboBox
            // 
            this.EnvironmentComboBox.DisplayMember = "DisplayName";
            this.EnvironmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnvironmentComboBox.FormattingEnabled = true;
            this.EnvironmentComboBox.Location = new System.Drawing.Point(130, 12);
            this.EnvironmentComboBox.Name = "EnvironmentComboBox";
            this.EnvironmentComboBox.Size = new System.Drawing.Size(330, 21);
            this.EnvironmentComboBox.TabIndex = 1;
            this.EnvironmentComboBox.ValueMember = "Name";
            this.EnvironmentComboBox.SelectedIndexChanged += new System.EventHandler(this.EnvironmentComboBox_SelectedIndexChanged);
            // 
            // IoWebAppUrlLabel
            // 
            this.IoWebAppUrlLabel.AutoSize = true;
            this.IoWebAppUrlLabel.Location = new System.Drawing.Point(12, 42);
            this.IoWebAppUrlLabel.Name = "IoWebAppUrlLabel";
            this.IoWebAppUrlLabel.Size = new System.Drawing.Size(97, 13);
            this.IoWebAppUrlLabel.TabIndex = 2;
            this.IoWebAppUrlLabel.Text = "IO web app URL:";
            // 
            // IoWebAppUrlTextBox
            // 
            this.IoWebAppUrlTextBox.Location = new System.Drawing.Point(130, 39);
            this.IoWebAppUrlTextBox.Name = "IoWebAppUrlTextBox";
            this.IoWebAppUrlTextBox.ReadOnly = true;
            this.IoWebAppUrlTextBox.Size = new System.Drawing.Size(330, 20);
            this.IoWebAppUrlTextBox.TabIndex = 3;
            // 
            // WebApiUrlLabel
            // 
            this.WebApiUrlLabel.AutoSize = true;
            this.WebApiUrlLabel.Location = new System.Drawing.Point(12, 68);
            this.WebApiUrlLabel.Name = "WebApiUrlLabel";
            this.WebApiUrlLabel.Size = new System.Drawing.Size(81, 13);
            this.WebApiUrlLabel.TabIndex = 4;
            this.WebApiUrlLabel.Text = "Web API URL:";
            // 
            // WebApiUrlTextBox
            // 
            this.WebApiUrlTextBox.Location = new System.Drawing.Point(130, 65);
            this.WebApiUrlTextBox.Name = "WebApiUrlTextBox";
            this.WebApiUrlTextBox.ReadOnly = true;
            this.WebApiUrlTextBox.Size = new System.Drawing.Size(330, 20);
            this.WebApiUrlTextBox.TabIndex = 5;
            // 
            // IdentityServerUrlLabel
            // 
            this.IdentityServerUrlLabel.AutoSize = true;
            this.IdentityServerUrlLabel.Location = new System.Drawing.Point(12, 94);
            this.IdentityServerUrlLabel.Name = "IdentityServerUrlLabel";
            this.IdentityServerUrlLabel.Size = new System.Drawing.Size(107, 13);
            this.IdentityServerUrlLabel.TabIndex = 6;
            this.IdentityServerUrlLabel.Text = "Identity server URL:";
            // 
            // IdentityServerUrlTextBox
            // 
            this.IdentityServerUrlTextBox.Location = new System.Drawing.Point(130, 91);
            this.IdentityServerUrlTextBox.Name = "IdentityServerUrlTextBox";
            this.IdentityServerUrlTextBox.ReadOnly = true;
            this.IdentityServerUrlTextBox.Size = new System.Drawing.Size(330, 20);
            this.IdentityServerUrlTextBox.TabIndex = 7;
            // 
            // SupportInformationButton
            // 
            this.SupportInformationButton.Location = new System.Drawing.Point(12, 127);
            this.SupportInformationButton.Name = "SupportInformationButton";
            this.SupportInformationButton.Size = new System.Drawing.Size(120, 23);
            this.SupportInformationButton.TabIndex = 8;
            this.SupportInformationButton.Text = "Support information";
            this.SupportInformationButton.UseVisualStyleBackColor = true;
            this.SupportInformationButton.Click += new System.EventHandler(this.SupportInformationButton_Click);
            // 
            // ClearCacheButton
            // 
            this.ClearCacheButton.Location = new System.Drawing.Point(138, 127);
            this.ClearCacheButton.Name = "ClearCacheButton";
            this.ClearCacheButton.Size = new System.Drawing.Size(90, 23);
            this.ClearCacheButton.TabIndex = 9;
            this.ClearCacheButton.Text = "Clear cache";
            this.ClearCacheButton.UseVisualStyleBackColor = true;
            this.ClearCacheButton.Click += new System.EventHandler(this.ClearCacheButton_Click);
            // 
            // OkDialogButton
            // 
            this.OkDialogButton.Location = new System.Drawing.Point(385, 127);
            this.OkDialogButton.Name = "OkDialogButton";
            this.OkDialogButton.Size = new System.Drawing.Size(75, 23);
            this.OkDialogButton.TabIndex = 10;
            this.OkDialogButton.Text = "OK";
            this.OkDialogButton.UseVisualStyleBackColor = true;
            this.OkDialogButton.Click += new System.EventHandler(this.OkDialogButton_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.OkDialogButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 162);
            this.Controls.Add(this.OkDialogButton);
            this.Controls.Add(this.ClearCacheButton);
            this.Controls.Add(this.SupportInformationButton);
            this.Controls.Add(this.IdentityServerUrlTextBox);
            this.Controls.Add(this.IdentityServerUrlLabel);
            this.Controls.Add(this.WebApiUrlTextBox);
            this.Controls.Add(this.WebApiUrlLabel);
            this.Controls.Add(this.IoWebAppUrlTextBox);
            this.Controls.Add(this.IoWebAppUrlLabel);
            this.Controls.Add(this.EnvironmentComboBox);
            this.Controls.Add(this.EnvironmentLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
