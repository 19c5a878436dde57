/*
 * Holds the single UseRelativeExpressions option flag.
 */
namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IAdvancedOptionModel
    {
        bool UseRelativeExpressions { get; set; }
    }
}
