namespace TalriLor.Author2.WordAddIn.UI
{
	partial class ExpressionEditorControl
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
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			this.ExpressionTextBox = new System.Windows.Forms.TextBox();
			this.GreaterThanButton = new System.Windows.Forms.Button();
			this.LessThanButton = new System.Windows.Forms.Button();
			this.GreaterThanOrEqualToButton = new System.Windows.Forms.Button();
			this.LessThanOrEqualToButton = new System.Windows.Forms.Button();
			this.EqualToButton = new System.Windows.Forms.Button();
			this.NotEqualToButton = new System.Windows.Forms.Button();
			this.AndButton = new System.Windows.Forms.Button();
			this.OrButton = new System.Windows.Forms.Button();
			this.NotButton = new System.Windows.Forms.Button();
			this.FieldButton = new System.Windows.Forms.Button();
			this.AllToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SortButton = new System.Windows.Forms.Button();
			this.GroupButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ExpressionTextBox
			// 
			this.ExpressionTextBox.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ExpressionTextBox.Location = new System.Drawing.Point(0, 0);
			this.ExpressionTextBox.Multiline = true;
			this.ExpressionTextBox.Name = "ExpressionTextBox";
			this.ExpressionTextBox.Size = new System.Drawing.Size(471, 105);
			this.ExpressionTextBox.TabIndex = 0;
			this.ExpressionTextBox.TextChanged += new System.EventHandler(this.ExpressionTextBox_TextChanged);
			// 
			// GreaterThanButton
			// 
			this.GreaterThanButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GreaterThanButton.Location = new System.Drawing.Point(124, 111);
			this.GreaterThanButton.Name = "GreaterThanButton";
			this.GreaterThanButton.Size = new System.Drawing.Size(31, 23);
			this.GreaterThanButton.TabIndex = 5;
			this.GreaterThanButton.Text = ">";
			this.AllToolTip.SetToolTip(this.GreaterThanButton, "Insert an infix \"greater than\" operator. Notation: expr > expr");
			this.GreaterThanButton.UseVisualStyleBackColor = true;
			this.GreaterThanButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// LessThanButton
			// 
			this.LessThanButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LessThanButton.Location = new System.Drawing.Point(0, 111);
			this.LessThanButton.Name = "LessThanButton";
			this.LessThanButton.Size = new System.Drawing.Size(31, 23);
			this.LessThanButton.TabIndex = 1;
			this.LessThanButton.Text = "<";
			this.AllToolTip.SetToolTip(this.LessThanButton, "Insert an infix \"less than\" operator. Notation: expr < expr\r\n");
			this.LessThanButton.UseVisualStyleBackColor = true;
			this.LessThanButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// GreaterThanOrEqualToButton
			// 
			this.GreaterThanOrEqualToButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GreaterThanOrEqualToButton.Location = new System.Drawing.Point(93, 111);
			this.GreaterThanOrEqualToButton.Name = "GreaterThanOrEqualToButton";
			this.GreaterThanOrEqualToButton.Size = new System.Drawing.Size(31, 23);
			this.GreaterThanOrEqualToButton.TabIndex = 4;
			this.GreaterThanOrEqualToButton.Text = ">=";
			this.AllToolTip.SetToolTip(this.GreaterThanOrEqualToButton, "Insert an infix \"greater than or equal to\" operator. Notation: expr >= expr");
			this.GreaterThanOrEqualToButton.UseVisualStyleBackColor = true;
			this.GreaterThanOrEqualToButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// LessThanOrEqualToButton
			// 
			this.LessThanOrEqualToButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LessThanOrEqualToButton.Location = new System.Drawing.Point(31, 111);
			this.LessThanOrEqualToButton.Name = "LessThanOrEqualToButton";
			this.LessThanOrEqualToButton.Size = new System.Drawing.Size(31, 23);
			this.LessThanOrEqualToButton.TabIndex = 2;
			this.LessThanOrEqualToButton.Text = "<=";
			this.AllToolTip.SetToolTip(this.LessThanOrEqualToButton, "Insert an infix \"less than or equal to\" operator. Notation: expr <= expr");
			this.LessThanOrEqualToButton.UseVisualStyleBackColor = true;
			this.LessThanOrEqualToButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// EqualToButton
			// 
			this.EqualToButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EqualToButton.Location = new System.Drawing.Point(62, 111);
			this.EqualToButton.Name = "EqualToButton";
			this.EqualToButton.Size = new System.Drawing.Size(31, 23);
			this.EqualToButton.TabIndex = 3;
			this.EqualToButton.Text = "=";
			this.AllToolTip.SetToolTip(this.EqualToButton, "Insert an infix \"equal to\" operator. Notation: expr = expr");
			this.EqualToButton.UseVisualStyleBackColor = true;
			this.EqualToButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// NotEqualToButton
			// 
			this.NotEqualToButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NotEqualToButton.Location = new System.Drawing.Point(155, 111);
			this.NotEqualToButton.Name = "NotEqualToButton";
			this.NotEqualToButton.Size = new System.Drawing.Size(31, 23);
			this.NotEqualToButton.TabIndex = 6;
			this.NotEqualToButton.Text = "!=";
			this.AllToolTip.SetToolTip(this.NotEqualToButton, "Insert an infix \"not equal to\" operator. Notation: expr != expr");
			this.NotEqualToButton.UseVisualStyleBackColor = true;
			this.NotEqualToButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// AndButton
			// 
			this.AndButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AndButton.Location = new System.Drawing.Point(186, 111);
			this.AndButton.Name = "AndButton";
			this.AndButton.Size = new System.Drawing.Size(42, 23);
			this.AndButton.TabIndex = 7;
			this.AndButton.Text = "and";
			this.AllToolTip.SetToolTip(this.AndButton, "Insert an infix \"logical and\" operator. Notation: expr AND expr");
			this.AndButton.UseVisualStyleBackColor = true;
			this.AndButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// OrButton
			// 
			this.OrButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OrButton.Location = new System.Drawing.Point(228, 111);
			this.OrButton.Name = "OrButton";
			this.OrButton.Size = new System.Drawing.Size(42, 23);
			this.OrButton.TabIndex = 8;
			this.OrButton.Text = "or";
			this.AllToolTip.SetToolTip(this.OrButton, "Insert an infix \"OR\" operator. Notation: expr OR expr");
			this.OrButton.UseVisualStyleBackColor = true;
			this.OrButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// NotButton
			// 
			this.NotButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NotButton.Location = new System.Drawing.Point(270, 111);
			this.NotButton.Name = "NotButton";
			this.NotButton.Size = new System.Drawing.Size(42, 23);
			this.NotButton.TabIndex = 9;
			this.NotButton.Text = "not";
			this.AllToolTip.SetToolTip(this.NotButton, "Insert a prefix \"not\" operator. Notation: NOT expr");
			this.NotButton.UseVisualStyleBackColor = true;
			this.NotButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// FieldButton
			// 
			this.FieldButton.Location = new System.Drawing.Point(417, 111);
			this.FieldButton.Name = "FieldButton";
			this.FieldButton.Size = new System.Drawing.Size(55, 23);
			this.FieldButton.TabIndex = 10;
			this.FieldButton.Text = "Field...";
			this.AllToolTip.SetToolTip(this.FieldButton, "Insert a field from the data source");
			this.FieldButton.UseVisualStyleBackColor = true;
			this.FieldButton.Click += new System.EventHandler(this.ShortcutClick);
			// 
			// SortButton
			// 
			this.SortButton.Enabled = false;
			this.SortButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SortButton.Location = new System.Drawing.Point(312, 111);
			this.SortButton.Name = "SortButton";
			this.SortButton.Size = new System.Drawing.Size(51, 23);
			this.SortButton.TabIndex = 11;
			this.SortButton.Text = "Sort...";
			this.AllToolTip.SetToolTip(this.SortButton, "Edit the sort options");
			this.SortButton.UseVisualStyleBackColor = true;
			this.SortButton.Click += new System.EventHandler(this.SortButton_Click);
			// 
			// GroupButton
			// 
			this.GroupButton.Enabled = false;
			this.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupButton.Location = new System.Drawing.Point(363, 111);
			this.GroupButton.Name = "GroupButton";
			this.GroupButton.Size = new System.Drawing.Size(55, 23);
			this.GroupButton.TabIndex = 12;
			this.GroupButton.Text = "Group...";
			this.AllToolTip.SetToolTip(this.GroupButton, "Edit the group options");
			this.GroupButton.UseVisualStyleBackColor = true;
			this.GroupButton.Click += new System.EventHandler(this.GroupButton_Click);
			// 
			// ExpressionEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.GroupButton);
			this.Controls.Add(this.SortButton);
			this.Controls.Add(this.FieldButton);
			this.Controls.Add(this.NotButton);
			this.Controls.Add(this.OrButton);
			this.Controls.Add(this.AndButton);
			this.Controls.Add(this.NotEqualToButton);
			this.Controls.Add(this.EqualToButton);
			this.Controls.Add(this.LessThanOrEqualToButton);
			this.Controls.Add(this.GreaterThanOrEqualToButton);
			this.Controls.Add(this.LessThanButton);
			this.Controls.Add(this.GreaterThanButton);
			this.Controls.Add(this.ExpressionTextBox);
			this.Name = "ExpressionEditorControl";
			this.Size = new System.Drawing.Size(471, 135);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox ExpressionTextBox;
		private System.Windows.Forms.Button GreaterThanButton;
		private System.Windows.Forms.Button LessThanButton;
		private System.Windows.Forms.Button GreaterThanOrEqualToButton;
		private System.Windows.Forms.Button LessThanOrEqualToButton;
		private System.Windows.Forms.Button EqualToButton;
		private System.Windows.Forms.Button NotEqualToButton;
		private System.Windows.Forms.Button AndButton;
		private System.Windows.Forms.Button OrButton;
		private System.Windows.Forms.Button NotButton;
		private System.Windows.Forms.Button FieldButton;
		private System.Windows.Forms.ToolTip AllToolTip;
		private System.Windows.Forms.Button SortButton;
		private System.Windows.Forms.Button GroupButton;
	}
}
