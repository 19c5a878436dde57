/*
 * Lets the user edit one chart series' expression, X value, Y value and label, each text box bound
 * two-way to a property of the given binding source. The constructor registers the control with
 * the presenter before binding, and the three picker buttons forward their clicks as events.
 */
using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI
{
    public partial class MultipleAxisChartOptions : UserControl, IChartMultipleSeriesView
    {
        public event EventHandler SeriesExpressionPick;
        public event EventHandler SeriesXValueExpressionPick;
        public event EventHandler SeriesYValueExpressionPick;

        public MultipleAxisChartOptions(InsertChartPresenter presenter, BindingSource bindingSource)
        {
            InitializeComponent();
            // Registration comes before the null check, so the presenter holds this view even when
            // no binding source is given.
            presenter.RegisterSeriesDetails(this);
            // Without a binding source the control keeps its design-time Enabled = false, so
            // nothing can be edited.
            if (bindingSource == null)
            {
                return;
            }
            // OnPropertyChanged writes each keystroke to the bound property, not only when the box
            // loses focus.
            ExpressionTextBox.DataBindings.Add("Text", bindingSource, "Expression", false, DataSourceUpdateMode.OnPropertyChanged);
            XValueTextBox.DataBindings.Add("Text", bindingSource, "XValue", false, DataSourceUpdateMode.OnPropertyChanged);
            YValueTextBox.DataBindings.Add("Text", bindingSource, "YValue", false, DataSourceUpdateMode.OnPropertyChanged);
            LabelTextBox.DataBindings.Add("Text", bindingSource, "Label", false, DataSourceUpdateMode.OnPropertyChanged);

            Enabled = true;
        }

        private void ExpressionPickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(()=>
            {
                // The button's own sender and arguments are passed on to handlers.
                SeriesExpressionPick?.Invoke(sender, e);
            });
        }

        private void XValuePickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                SeriesXValueExpressionPick?.Invoke(sender, e);
            });
        }

        private void YValuePickerButton_Click(object sender, EventArgs e)
        {
            ManagedExceptionWrapper.Wrap(() =>
            {
                SeriesYValueExpressionPick?.Invoke(sender, e);
            }); 
        }

        private void MultipleAxisChartOptions_Load(object sender, EventArgs e)
        {
            this.AttachTooltips();
        }
    }
}
