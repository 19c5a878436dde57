namespace TalriLor.Author2.WordAddIn.UI
{
    partial class ExpressionPickerForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView ExpressionTreeView;
        private System.Windows.Forms.Button InsertButton;
        private System.Windows.Forms.Button CancelDialogButton;
        private System.Windows.Forms.ImageList TreeImageList;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox CriteriaTextBox;
        private System.Windows.Forms.Button ExpandAllButton;
        private System.Windows.Forms.Button CollapseAllButton;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressionPickerForm));
            this.ExpressionTreeView = new System.Windows.Forms.TreeView();
            this.TreeImageList = new System.Windows.Forms.ImageList(this.components);
            this.InsertButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.SearchButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CriteriaTextBox = new System.Windows.Forms.TextBox();
            this.ExpandAllButton = new System.Windows.Forms.Button();
            this.CollapseAllButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ExpressionTreeView
            // 
            this.ExpressionTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExpressionTreeView.ImageIndex = 0;
            this.ExpressionTreeView.ImageList = this.TreeImageList;
            this.ExpressionTreeView.Location = new System.Drawing.Point(12, 50);
            this.ExpressionTreeView.Name = "ExpressionTreeView";
            this.ExpressionTreeView.PathSeparator = "/";
            this.ExpressionTreeView.SelectedImageIndex = 0;
            this.ExpressionTreeView.Size = new System.Drawing.Size(438, 249);
            this.ExpressionTreeView.TabIndex = 1;
            this.ExpressionTreeView.DoubleClick += new System.EventHandler(this.ExpressionTreeView_DoubleClick);
            // 
            // TreeImageList
            // 
            this.TreeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeImageList.ImageStream")));
            this.TreeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeImageList.Images.SetKeyName(0, "folder_open");
            this.TreeImageList.Images.SetKeyName(1, "Folder_closed");
            this.TreeImageList.Images.SetKeyName(2, "leaf");
            this.TreeImageList.Images.SetKeyName(3, "collection");
            this.TreeImageList.Images.SetKeyName(4, "image");
            
            // 
            // InsertButton
            // 
            this.InsertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.InsertButton.Location = new System.Drawing.Point(290, 347);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(75, 23);
            this.InsertButton.TabIndex = 2;
            this.InsertButton.Text = "Insert";
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(375, 347);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            this.CancelDialogButton.TabIndex = 3;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(318, 9);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 4;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Search:";
            // 
            // CriteriaTextBox
            // 
            this.CriteriaTextBox.Location = new System.Drawing.Point(62, 12);
            this.CriteriaTextBox.Name = "CriteriaTextBox";
            this.CriteriaTextBox.Size = new System.Drawing.Size(250, 20);
            this.CriteriaTextBox.TabIndex = 6;
            // 
            // ExpandAllButton
            // 
            this.ExpandAllButton.Location = new System.Drawing.Point(290, 305);
            this.ExpandAllButton.Name = "ExpandAllButton";
            this.ExpandAllButton.Size = new System.Drawing.Size(75, 23);
            this.ExpandAllButton.TabIndex = 7;
            this.ExpandAllButton.Text = "Expand All";
            this.ExpandAllButton.UseVisualStyleBackColor = true;
            this.ExpandAllButton.Click += new System.EventHandler(this.ExpandAllButton_Click);
            // 
            // CollapseAllButton
            // 
            this.CollapseAllButton.Location = new System.Drawing.Point(375, 305);
            this.CollapseAllButton.Name = "CollapseAllButton";
            this.CollapseAllButton.Size = new System.Drawing.Size(75, 23);
            this.CollapseAllButton.TabIndex = 7;
            this.CollapseAllButton.Text = "Collapse All";
            this.CollapseAllButton.UseVisualStyleBackColor = true;
            this.CollapseAllButton.Click += new System.EventHandler(this.CollapseAllButton_Click);
            // 
            // ExpressionPickerForm
            // 
            this.AcceptButton = this.SearchButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(462, 380);
            this.Controls.Add(this.CollapseAllButton);
            this.Controls.Add(this.ExpandAllButton);
            this.Controls.Add(this.CriteriaTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.InsertButton);
            this.Controls.Add(this.ExpressionTreeView);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpressionPickerForm";
            this.Text = "Expression picker";
            this.Activated += new System.EventHandler(this.ExpressionPickerForm_Activated);
            this.Controls.SetChildIndex(this.ExpressionTreeView, 0);     
            this.Controls.SetChildIndex(this.InsertButton, 0);
            this.Controls.SetChildIndex(this.CancelDialogButton, 0);
            this.Controls.SetChildIndex(this.SearchButton, 0);
            this.Controls.SetChildIndex(this.label1, 0);      
            this.Controls.SetChildIndex(this.CriteriaTextBox, 0);     
            this.Controls.SetChildIndex(this.ExpandAllButton, 0);
            this.Controls.SetChildIndex(this.CollapseAllButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
