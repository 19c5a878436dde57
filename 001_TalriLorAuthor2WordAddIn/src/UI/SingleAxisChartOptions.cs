/*
 * Series panel for a chart with one value per category; it registers itself with the chart
 * presenter and, when it is given a BindingSource, binds its Value and Label boxes to that
 * source's Value and Label properties. Without a source it stays disabled, as the designer leaves
 * it.
 */
using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// The series panel of a chart with one value a category: the value and its label.
    /// </summary>
    public partial class SingleAxisChartOptions : UserControl, IChartSingleSeriesView
    {
        public event EventHandler SeriesValueExpressionPick;

        public SingleAxisChartOptions(InsertChartPresenter presenter, BindingSource bindingSource)
        {
            InitializeComponent();
            // Runs before the null check, so the presenter gets the panel even when it stays
            // disabled.
            presenter.RegisterSeriesDetails(this);
            if (bindingSource == null)
            {
                return;
            }
            // OnPropertyChanged writes every keystroke to the source, not only when the box loses
            // focus.
            ValueTextBox.DataBindings.Add("Text", bindingSource, "Value", false, DataSourceUpdateMode.OnPropertyChanged);
            LabelTextBox.DataBindings.Add("Text", bindingSource, "Label", false, DataSourceUpdateMode.OnPropertyChanged);

            Enabled = true;
        }

        private void ValuePickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                SeriesValueExpressionPick?.Invoke(sender, e);
            });
        }

        private void SingleAxisChartOptions_Load(object sender, EventArgs e)
        {
            this.AttachTooltips();
        }
    }
}
