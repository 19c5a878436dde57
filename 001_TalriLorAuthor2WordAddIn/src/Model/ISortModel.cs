/*
 * A control model pairing an expression with a bindable list of sort definitions. The enums give
 * sort direction and sort data type.
 */
using System.ComponentModel;
using TalriLor.Author2.WordAddIn.UI;

namespace TalriLor.Author2.WordAddIn.Model
{
    public interface ISortModel : IControlModel
    {
        string Expression { get; set; }
        BindingList<SortDefinition> Sort { get; set; }
    }

    public enum SortOrder
    {
        Ascending,
        Descending
    }

    public enum SortDatatype
    {
        Text,
        Number
    }
}
