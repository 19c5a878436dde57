namespace TalriLor.Author2.WordAddIn.UI
{
    partial class SortEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label ExpressionLabel;
        private System.Windows.Forms.TextBox ExpressionTextBox;
        private System.Windows.Forms.DataGridView SortGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpressionColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn OrderColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn DatatypeColumn;
        private System.Windows.Forms.BindingSource SortBindingSource;
        private System.Windows.Forms.Button AddSortButton;
        private System.Windows.Forms.Button RemoveSortButton;
        private System.Windows.Forms.Button SortPickerButton;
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
            this.components = new System.ComponentModel.Container();
            this.ExpressionLabel = new System.Windows.Forms.Label();
            this.ExpressionTextBox = new System.Windows.Forms.TextBox();
            this.SortGridView = new System.Windows.Forms.DataGridView();
            this.ExpressionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DatatypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SortBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AddSortButton = new System.Windows.Forms.Button();
            this.RemoveSortButton = new System.Windows.Forms.Button();
            this.SortPickerButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SortGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortBindingSource)).BeginInit();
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
            this.ExpressionTextBox.Size = new System.Drawing.Size(374, 20);
            this.ExpressionTextBox.TabIndex = 1;
            this.ExpressionTextBox.TabStop = false;
            // 
            // SortGridView
            // 
            this.SortGridView.AllowUserToAddRows = false;
            this.SortGridView.AllowUserToDeleteRows = false;
            this.SortGridView.AllowUserToResizeRows = false;
            this.SortGridView.AutoGenerateColumns = false;
            this.SortGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SortGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ExpressionColumn,
            this.OrderColumn,
            this.DatatypeColumn});
            this.SortGridView.DataSource = this.SortBindingSource;
            this.SortGridView.Location = new System.Drawing.Point(10, 37);
            this.SortGridView.MultiSelect = false;
            this.SortGridView.Name = "SortGridView";
            this.SortGridView.RowHeadersVisible = false;
            this.SortGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SortGridView.Size = new System.Drawing.Size(438, 150);
            this.SortGridView.TabIndex = 2;
            // 
            // ExpressionColumn
            // 
            this.ExpressionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExpressionColumn.DataPropertyName = "Expression";
            this.ExpressionColumn.HeaderText = "Sort by";
            this.ExpressionColumn.Name = "ExpressionColumn";
            // 
            // OrderColumn
            // 
            this.OrderColumn.DataPropertyName = "Order";
            this.OrderColumn.HeaderText = "Order";
            this.OrderColumn.Name = "OrderColumn";
            this.OrderColumn.Width = 85;
            // 
            // DatatypeColumn
            // 
            this.DatatypeColumn.DataPropertyName = "Datatype";
            this.DatatypeColumn.HeaderText = "Compare as";
            this.DatatypeColumn.Name = "DatatypeColumn";
            this.DatatypeColumn.Width = 75;
            // 
            // SortBindingSource
            // 
            this.SortBindingSource.CurrentChanged += new System.EventHandler(this.SortBindingSource_CurrentChanged);
            this.SortBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.SortBindingSource_ListChanged);
            // 
            // AddSortButton
            // 
            this.AddSortButton.Location = new System.Drawing.Point(454, 37);
            this.AddSortButton.Name = "AddSortButton";
            this.AddSortButton.Size = new System.Drawing.Size(75, 23);
            this.AddSortButton.TabIndex = 3;
            this.AddSortButton.Text = "Add";
            this.AddSortButton.UseVisualStyleBackColor = true;
            this.AddSortButton.Click += new System.EventHandler(this.AddSortButton_Click);
            // 
            // RemoveSortButton
            // 
            this.RemoveSortButton.Location = new System.Drawing.Point(454, 66);
            this.RemoveSortButton.Name = "RemoveSortButton";
            this.RemoveSortButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveSortButton.TabIndex = 4;
            this.RemoveSortButton.Text = "Remove";
            this.RemoveSortButton.UseVisualStyleBackColor = true;
            this.RemoveSortButton.Click += new System.EventHandler(this.RemoveSortButton_Click);
            // 
            // SortPickerButton
            // 
            this.SortPickerButton.Location = new System.Drawing.Point(454, 95);
            this.SortPickerButton.Name = "SortPickerButton";
            this.SortPickerButton.Size = new System.Drawing.Size(75, 23);
            this.SortPickerButton.TabIndex = 5;
            this.SortPickerButton.Text = "Field...";
            this.SortPickerButton.UseVisualStyleBackColor = true;
            this.SortPickerButton.Click += new System.EventHandler(this.SortPickerButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(454, 197);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 6;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // SortEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 231);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.SortPickerButton);
            this.Controls.Add(this.RemoveSortButton);
            this.Controls.Add(this.AddSortButton);
            this.Controls.Add(this.SortGridView);
            this.Controls.Add(this.ExpressionTextBox);
            this.Controls.Add(this.ExpressionLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SortEditorForm";
            this.ShowInTaskbar = false;
            this.Text = "Edit sorting";
            this.WindowTitle = "Edit sorting";
            ((System.ComponentModel.ISupportInitialize)(this.SortGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
