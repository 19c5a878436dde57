using System.ComponentModel;
using System.Runtime.CompilerServices;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// One sort key of a collection expression; sorts apply in list order.
    /// </summary>
    public class SortDefinition : INotifyPropertyChanged
    {
        private string expression;
        private SortOrder order;
        private SortDatatype datatype;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The expression sorted on, relative to the sorted collection.
        /// </summary>
        public string Expression
        {
            get { return expression; }
            set
            {
                if (expression == value)
                {
                    return;
                }
                expression = value;
                OnPropertyChanged();
            }
        }

        public SortOrder Order
        {
            get { return order; }
            set
            {
                if (order == value)
                {
                    return;
                }
                order = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Whether the values compare as text or as numbers.
        /// </summary>
        public SortDatatype Datatype
        {
            get { return datatype; }
            set
            {
                if (datatype == value)
                {
                    return;
                }
                datatype = value;
                OnPropertyChanged();
            }
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
