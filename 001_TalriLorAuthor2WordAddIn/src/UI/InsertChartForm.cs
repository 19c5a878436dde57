/*
 * Runs the chart insert or update dialog as the view for InsertChartPresenter. A ChartModel is
 * bound to the controls through two BindingSources, one for the model and one for its
 * SeriesDefinitions list. Model change notifications re-read the matching bindings, so values set
 * in code show up in the controls. Each button or selection change is passed on as an event,
 * wrapped in ManagedExceptionWrapper. The presenter calls SetSeriesDetails to swap the series
 * options panel, and IsValid marks an empty name or category expression.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class InsertChartForm : InsertForm, IInsertChartView
    {
        /// <summary>
        /// Built from the same model the form binds, so edits made through the controls and through
        /// the presenter act on one ChartModel.
        /// </summary>
        private readonly InsertChartPresenter presenter;
        private IContainer components;
        private Label label1;
        private Button CategoryExpressionPickerButton;
        private Label ChartTypeLabel;
        private ComboBox ChartTypeComboBox;
        private Label label2;
        private TextBox CategoryLabelExpressionTextBox;
        private Button InsertButton;
        private Button CancelDialogButton;
        private Button CategoryLabelExpressionPickerButton;
        private Label label3;
        private Panel detailsPanel;
        private Label label4;
        private TextBox NameTextBox;
        private Button AddSeriesButton;
        private Button RemoveSeriesButton;
        private CheckBox LabelAsString;
        private TextBox CategoryExpressionTextBox;
        private ListBox SeriesListBox;
        /// <summary>
        /// Reads the SeriesDefinitions member of chartModelBindingSource. The list box and the
        /// series option panels therefore follow the current series.
        /// </summary>
        private BindingSource seriesDefinitionsBindingSource;
        private BindingSource chartModelBindingSource;
        private Button AdvancedButton;

        /// <summary>
        /// A null model is replaced with a new ChartModel so the bindings always have an instance.
        /// InitializeComponent must run first because it creates the controls and binding sources
        /// used below.
        /// </summary>
        public InsertChartForm(ChartModel model)
        {
            InitializeComponent();

            if (model == null)
            {
                model = new ChartModel();
            }

            // Replaces the type that InitializeComponent set as the data source with this
            // instance, so the bindings now read and write this model.
            chartModelBindingSource.DataSource = model;
            // Mono does not resolve the series member again when the model source changes.
            seriesDefinitionsBindingSource.DataMember = "SeriesDefinitions";
            // Nor do its bindings show a change made to the model, such as a picked expression: the
            // bindings of the changed property read it again.
            model.PropertyChanged += (sender, e) => ReadValues(chartModelBindingSource, e.PropertyName);
            // List resets and item adds or removes carry no property descriptor, so ?. passes a
            // null name on instead of throwing.
            model.SeriesDefinitions.ListChanged += (sender, e) => ReadValues(seriesDefinitionsBindingSource, e.PropertyDescriptor?.Name);
            // Only the choices come from here; the Text binding keeps the chosen entry in step
            // with ChartType.
            ChartTypeComboBox.DataSource = model.SupportedChartTypes;

            // Inserted true gives "Insert Chart" and an "Insert" button; false gives "Update
            // Chart" and "Update", overriding the designer's text.
            WindowTitle = model.Inserted ? "Insert Chart" : "Update Chart";
            InsertButton.Text = model.Inserted ? "Insert" : "Update";

            presenter = new InsertChartPresenter(model);

            // Done last, once the bindings, titles and the presenter's model are in place.
            presenter.RegisterChartDetails(this);
        }

        public event EventHandler CategoryExpressionPick;
        public event EventHandler CategoryLabelExpressionPick;
        public event EventHandler CancelClick;
        public event EventHandler InsertClick;
        public event EventHandler ChartTypeSelected;
        public event EventHandler SeriesSelected;
        public event EventHandler AddSeriesClick;
        public event EventHandler RemoveSeriesClick;
        public event EventHandler AdvancedOptionsClick;

        /// <summary>
        /// The Name binding writes on each text change, so setting this text also updates the
        /// model's Name.
        /// </summary>
        public string ControlName
        {
            get { return NameTextBox.Text; }
            set { NameTextBox.Text = value; }
        }

        /// <summary>
        /// Null when the series list is empty or the current item is not a SeriesDefinition; the
        /// as-cast avoids an exception.
        /// </summary>
        public SeriesDefinition SelectedSeries { get { return seriesDefinitionsBindingSource.Current as SeriesDefinition; } }

        /// <summary>
        /// Pushes the property's current value into each control bound to it through the source.
        /// </summary>
        private static void ReadValues(BindingSource source, string propertyName)
        {
            // Matching is by exact member name. For example, a change to CategoryExpression
            // re-reads only CategoryExpressionTextBox's Text binding.
            foreach (var binding in source.CurrencyManager.Bindings.Cast<Binding>().Where(b => b.BindingMemberInfo.BindingField == propertyName))
            {
                binding.ReadValue();
            }
        }

        /// <summary>
        /// Clear removes the previous options panel before one is added. Any value other than
        /// Single gets the multiple-axis options, and both panels get the presenter and the series
        /// source.
        /// </summary>
        public void SetSeriesDetails(ChartAxisType axisType)
        {
            detailsPanel.Controls.Clear();
            if (axisType == ChartAxisType.Single)
            {
                detailsPanel.Controls.Add(new SingleAxisChartOptions(presenter, seriesDefinitionsBindingSource));
            }
            else
            {
                detailsPanel.Controls.Add(new MultipleAxisChartOptions(presenter, seriesDefinitionsBindingSource));
            }
        }

        /// <summary>
        /// This and the handlers below run inside ManagedExceptionWrapper.Wrap. Each raises its
        /// event only when it has subscribers, so an unwired event does not throw.
        /// </summary>
        private void InsertButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.InsertClick != null)
                {
                    this.InsertClick(sender, e);
                }
            });
        }
        
        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
                {
                    if (this.CancelClick != null)
                    {
                        this.CancelClick(sender, e);
                    }
                });
        }

        /// <summary>
        /// Both checks always run, so every empty field gets its mark in one pass. Whitespace
        /// counts as text here, e.g. a name of " " passes.
        /// </summary>
        public bool IsValid()
        {
            bool result = true;

            if (String.IsNullOrEmpty(NameTextBox.Text))
            {
                errorProvider.SetError(NameTextBox, "Please provide a Name");
                result = false;
            }
            if (String.IsNullOrEmpty(CategoryExpressionTextBox.Text))
            {
                errorProvider.SetError(CategoryExpressionTextBox, "Please provide a Category expression");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Raised with the form as sender and null args, unlike the button events that pass on the
        /// click's own sender and e.
        /// </summary>
        private void CategoryExpressionPickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.CategoryExpressionPick != null)
                {
                    this.CategoryExpressionPick(this, null);
                }
            });
        }

        private void CategoryLabelExpressionPickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (this.CategoryLabelExpressionPick != null)
                {
                    this.CategoryLabelExpressionPick(this, null);
                }
            });
        }

        private void SeriesListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (SeriesSelected != null)
                {
                    SeriesSelected(this, null);
                }
            });
        }

        private void AddSeriesButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (AddSeriesClick != null)
                {
                    AddSeriesClick(sender, e);
                }
            });
        }

        private void RemoveSeriesButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (RemoveSeriesClick != null)
                {
                    RemoveSeriesClick(sender, e);
                }
            });
        }

        /// <summary>
        /// The combo box is passed on as sender. Its ChartType binding writes to the model on each
        /// change.
        /// </summary>
        private void ChartTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                if (ChartTypeSelected != null)
                {
                    ChartTypeSelected(sender, e);
                }
            });
        }

        private void AdvancedButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
                {
                    if (AdvancedOptionsClick != null)
                    {
                        AdvancedOptionsClick(sender, e);
                    }
                });
        }

        /// <summary>
        /// Runs on Load, after the constructor has set the bindings and the title.
        /// </summary>
        private void InsertChartForm_Load(object sender, EventArgs e)
        {
            this.AttachTooltips();
        }

        /// <summary>
        /// The two BindingSources were created with components as their container, so disposing it
        /// releases them.
        /// </summary>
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
        /// Name, CategoryExpression, ChartType and the As String box write to the model on every
        /// change. CategoryLabelExpressionTextBox uses the default mode, so its text reaches the
        /// model only on validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.CategoryExpressionPickerButton = new System.Windows.Forms.Button();
            this.ChartTypeLabel = new System.Windows.Forms.Label();
            this.ChartTypeComboBox = new System.Windows.Forms.ComboBox();
            this.chartModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.CategoryLabelExpressionTextBox = new System.Windows.Forms.TextBox();
            this.InsertButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.CategoryLabelExpressionPickerButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.AddSeriesButton = new System.Windows.Forms.Button();
            this.RemoveSeriesButton = new System.Windows.Forms.Button();
            this.LabelAsString = new System.Windows.Forms.CheckBox();
            this.CategoryExpressionTextBox = new System.Windows.Forms.TextBox();
            this.SeriesListBox = new System.Windows.Forms.ListBox();
            this.seriesDefinitionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AdvancedButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesDefinitionsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 3;
            this.label1.Tag = "The Xpath expression for the data set or Collection node for the chart, e.g. \"/Cl" +
    "ients/Client1/Plans/Plan/Funds/Fund\"";
            this.label1.Text = "Chart Expression:";
            // 
            // CategoryExpressionPickerButton
            // 
            this.CategoryExpressionPickerButton.Location = new System.Drawing.Point(472, 55);
            this.CategoryExpressionPickerButton.Name = "CategoryExpressionPickerButton";
            this.CategoryExpressionPickerButton.Size = new System.Drawing.Size(24, 20);
            this.CategoryExpressionPickerButton.TabIndex = 4;
            this.CategoryExpressionPickerButton.Text = "...";
            this.CategoryExpressionPickerButton.UseVisualStyleBackColor = true;
            this.CategoryExpressionPickerButton.Click += new System.EventHandler(this.CategoryExpressionPickerButton_Click);
            // 
            // ChartTypeLabel
            // 
            this.ChartTypeLabel.AutoSize = true;
            this.ChartTypeLabel.Location = new System.Drawing.Point(56, 34);
            this.ChartTypeLabel.Name = "ChartTypeLabel";
            this.ChartTypeLabel.Size = new System.Drawing.Size(62, 13);
            this.ChartTypeLabel.TabIndex = 5;
            this.ChartTypeLabel.Tag = "The type of graphical display e.g. Bar, Pie, Line etc.";
            this.ChartTypeLabel.Text = "Chart Type:";
            // 
            // ChartTypeComboBox
            // 
            this.ChartTypeComboBox.CausesValidation = false;
            this.ChartTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chartModelBindingSource, "ChartType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ChartTypeComboBox.Location = new System.Drawing.Point(124, 31);
            this.ChartTypeComboBox.Name = "ChartTypeComboBox";
            this.ChartTypeComboBox.Size = new System.Drawing.Size(342, 21);
            this.ChartTypeComboBox.TabIndex = 2;
            this.ChartTypeComboBox.Tag = "";
            this.ChartTypeComboBox.SelectedValueChanged += new System.EventHandler(this.ChartTypeComboBox_SelectedValueChanged);
            // 
            // chartModelBindingSource
            // 
            this.chartModelBindingSource.DataSource = typeof(TalriLor.Author2.WordAddIn.Model.ChartModel);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 10;
            this.label2.Tag = "The label applied to each set or category of data in the chart – e.g. an expressi" +
    "on \"/Clients/Client1/Plans/Plan/Funds/Fund/Name\".";
            this.label2.Text = "Category Label:";
            // 
            // CategoryLabelExpressionTextBox
            // 
            this.CategoryLabelExpressionTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.CategoryLabelExpressionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chartModelBindingSource, "CategoryLabelExpression", true));
            this.CategoryLabelExpressionTextBox.Location = new System.Drawing.Point(124, 78);
            this.CategoryLabelExpressionTextBox.Name = "CategoryLabelExpressionTextBox";
            this.CategoryLabelExpressionTextBox.Size = new System.Drawing.Size(268, 20);
            this.CategoryLabelExpressionTextBox.TabIndex = 5;
            this.CategoryLabelExpressionTextBox.Tag = "";
            // 
            // InsertButton
            // 
            this.InsertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.InsertButton.Location = new System.Drawing.Point(338, 366);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(75, 23);
            this.InsertButton.TabIndex = 20;
            this.InsertButton.Text = "Insert";
            this.InsertButton.UseVisualStyleBackColor = true;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelDialogButton.Location = new System.Drawing.Point(419, 366);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            this.CancelDialogButton.TabIndex = 21;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            // 
            // CategoryLabelExpressionPickerButton
            // 
            this.CategoryLabelExpressionPickerButton.Location = new System.Drawing.Point(472, 77);
            this.CategoryLabelExpressionPickerButton.Name = "CategoryLabelExpressionPickerButton";
            this.CategoryLabelExpressionPickerButton.Size = new System.Drawing.Size(24, 20);
            this.CategoryLabelExpressionPickerButton.TabIndex = 7;
            this.CategoryLabelExpressionPickerButton.Text = "...";
            this.CategoryLabelExpressionPickerButton.UseVisualStyleBackColor = true;
            this.CategoryLabelExpressionPickerButton.Click += new System.EventHandler(this.CategoryLabelExpressionPickerButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(79, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 16;
            this.label3.Tag = "A chart can contain one or more series of data, using the Add and Remove buttons" +
    ". Single series chart types, e.g. Pie, will display Series 1 only";
            this.label3.Text = "Series:";
            // 
            // detailsPanel
            // 
            this.detailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.detailsPanel.Location = new System.Drawing.Point(0, 220);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(508, 98);
            this.detailsPanel.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 20;
            this.label4.Tag = "The descriptive name of the chart, which will appear above the chart in your docu" +
    "ment, e.g. \"Fund Holding Analysis\"";
            this.label4.Text = "Chart Name:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chartModelBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NameTextBox.Location = new System.Drawing.Point(124, 8);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(342, 20);
            this.NameTextBox.TabIndex = 1;
            this.NameTextBox.Tag = "";
            // 
            // AddSeriesButton
            // 
            this.AddSeriesButton.Location = new System.Drawing.Point(338, 190);
            this.AddSeriesButton.Name = "AddSeriesButton";
            this.AddSeriesButton.Size = new System.Drawing.Size(57, 25);
            this.AddSeriesButton.TabIndex = 9;
            this.AddSeriesButton.Text = "Add";
            this.AddSeriesButton.UseVisualStyleBackColor = true;
            this.AddSeriesButton.Click += new System.EventHandler(this.AddSeriesButton_Click);
            // 
            // RemoveSeriesButton
            // 
            this.RemoveSeriesButton.Location = new System.Drawing.Point(401, 190);
            this.RemoveSeriesButton.Name = "RemoveSeriesButton";
            this.RemoveSeriesButton.Size = new System.Drawing.Size(65, 25);
            this.RemoveSeriesButton.TabIndex = 10;
            this.RemoveSeriesButton.Text = "Remove";
            this.RemoveSeriesButton.UseVisualStyleBackColor = true;
            this.RemoveSeriesButton.Click += new System.EventHandler(this.RemoveSeriesButton_Click);
            // 
            // LabelAsString
            // 
            this.LabelAsString.AutoSize = true;
            this.LabelAsString.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.chartModelBindingSource, "CategoryLabelAsString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LabelAsString.Location = new System.Drawing.Point(398, 80);
            this.LabelAsString.Name = "LabelAsString";
            this.LabelAsString.Size = new System.Drawing.Size(68, 17);
            this.LabelAsString.TabIndex = 6;
            this.LabelAsString.Tag = "If checked, the text entered in the Category Label is treated as text (for use if" +
    " only one Category is required).";
            this.LabelAsString.Text = "As String";
            this.LabelAsString.UseVisualStyleBackColor = true;
            // 
            // CategoryExpressionTextBox
            // 
            this.CategoryExpressionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chartModelBindingSource, "CategoryExpression", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CategoryExpressionTextBox.Location = new System.Drawing.Point(124, 55);
            this.CategoryExpressionTextBox.Name = "CategoryExpressionTextBox";
            this.CategoryExpressionTextBox.Size = new System.Drawing.Size(342, 20);
            this.CategoryExpressionTextBox.TabIndex = 3;
            this.CategoryExpressionTextBox.Tag = "";
            // 
            // SeriesListBox
            // 
            this.SeriesListBox.DataSource = this.seriesDefinitionsBindingSource;
            this.SeriesListBox.DisplayMember = "Name";
            this.SeriesListBox.FormattingEnabled = true;
            this.SeriesListBox.Location = new System.Drawing.Point(124, 102);
            this.SeriesListBox.Name = "SeriesListBox";
            this.SeriesListBox.Size = new System.Drawing.Size(342, 82);
            this.SeriesListBox.TabIndex = 8;
            this.SeriesListBox.Tag = "";
            this.SeriesListBox.SelectedValueChanged += new System.EventHandler(this.SeriesListBox_SelectedValueChanged);
            // 
            // seriesDefinitionsBindingSource
            // 
            this.seriesDefinitionsBindingSource.DataMember = "SeriesDefinitions";
            this.seriesDefinitionsBindingSource.DataSource = this.chartModelBindingSource;
            // 
            // AdvancedButton
            // 
            this.AdvancedButton.Location = new System.Drawing.Point(419, 324);
            this.AdvancedButton.Name = "AdvancedButton";
            this.AdvancedButton.Size = new System.Drawing.Size(75, 25);
            this.AdvancedButton.TabIndex = 19;
            this.AdvancedButton.Text = "Advanced...";
            this.AdvancedButton.UseVisualStyleBackColor = true;
            this.AdvancedButton.Click += new System.EventHandler(this.AdvancedButton_Click);
            // 
            // InsertChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 398);
            this.Controls.Add(this.AdvancedButton);
            this.Controls.Add(this.SeriesListBox);
            this.Controls.Add(this.CategoryExpressionTextBox);
            this.Controls.Add(this.LabelAsString);
            this.Controls.Add(this.RemoveSeriesButton);
            this.Controls.Add(this.AddSeriesButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.detailsPanel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CategoryLabelExpressionPickerButton);
            this.Controls.Add(this.InsertButton);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CategoryLabelExpressionTextBox);
            this.Controls.Add(this.ChartTypeComboBox);
            this.Controls.Add(this.ChartTypeLabel);
            this.Controls.Add(this.CategoryExpressionPickerButton);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertChartForm";
            this.Text = "Insert Chart";
            this.WindowTitle = "Insert Chart";
            this.Load += new System.EventHandler(this.InsertChartForm_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.CategoryExpressionPickerButton, 0);
            this.Controls.SetChildIndex(this.ChartTypeLabel, 0);
            this.Controls.SetChildIndex(this.ChartTypeComboBox, 0);
            this.Controls.SetChildIndex(this.CategoryLabelExpressionTextBox, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.CancelDialogButton, 0);
            this.Controls.SetChildIndex(this.InsertButton, 0);
            this.Controls.SetChildIndex(this.CategoryLabelExpressionPickerButton, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.detailsPanel, 0);
            this.Controls.SetChildIndex(this.NameTextBox, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.AddSeriesButton, 0);
            this.Controls.SetChildIndex(this.RemoveSeriesButton, 0);
            this.Controls.SetChildIndex(this.LabelAsString, 0);
            this.Controls.SetChildIndex(this.CategoryExpressionTextBox, 0);
            this.Controls.SetChildIndex(this.SeriesListBox, 0);
            this.Controls.SetChildIndex(this.AdvancedButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesDefinitionsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// These explicit IBaseView members map the interface's Close, ShowDialog, Shown and Load
        /// onto the Form's own, so code that holds the form as IBaseView drives the real dialog.
        /// </summary>
        void IBaseView.Close()
        {
            this.Close();
        }

        DialogResult IBaseView.ShowDialog()
        {
            return this.ShowDialog();
        }

        /// <summary>
        /// Handlers added through the interface are attached to the Form's Shown event, and removal
        /// detaches the same delegate.
        /// </summary>
        event EventHandler IBaseView.Shown
        {
            add { this.Shown += value; }
            remove { this.Shown -= value; }
        }

        event EventHandler IBaseView.Load
        {
            add { this.Load += value; }
            remove { this.Load -= value; }
        }

        #endregion



    }
}
