using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TalriLor.Author2.WordAddIn.Model
{
    /// <summary>
    /// One data series of a chart. A single-axis chart uses Label and Value; a multiple-axis chart
    /// uses Label, Expression, XValue and YValue.
    /// </summary>
    public class SeriesDefinition : INotifyPropertyChanged
    {
        private int index;
        private string label;
        private string expression;
        private string value;
        private string xValue;
        private string yValue;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Zero-based position of the series; the presenter renumbers the series after a remove.
        /// </summary>
        public int Index
        {
            get { return index; }
            set
            {
                if (index == value)
                {
                    return;
                }
                index = value;
                OnPropertyChanged();
                // Name is derived from Index, so the series list shows the new number.
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// The name shown in the series list, e.g. "Series 1" for Index 0.
        /// </summary>
        public string Name
        {
            get { return "Series " + (Index + 1); }
        }

        public string Label
        {
            get { return label; }
            set { SetField(ref label, value); }
        }

        /// <summary>
        /// The collection plotted by a multiple-axis series; XValue and YValue are picked under it.
        /// </summary>
        public string Expression
        {
            get { return expression; }
            set { SetField(ref expression, value); }
        }

        /// <summary>
        /// The value expression of a single-axis series, picked under the category expression.
        /// </summary>
        public string Value
        {
            get { return value; }
            set { SetField(ref this.value, value); }
        }

        public string XValue
        {
            get { return xValue; }
            set { SetField(ref xValue, value); }
        }

        public string YValue
        {
            get { return yValue; }
            set { SetField(ref yValue, value); }
        }

        private void SetField(ref string field, string newValue, [CallerMemberName] string propertyName = null)
        {
            if (field == newValue)
            {
                return;
            }
            field = newValue;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
