/*
 * Property item that holds an ICommand to run on click.
 */
using TalriLor.Author2.WordAddIn.API;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    public interface IPropertyButtonItem : IPropertyItem
    {
        ICommand OnClickCommand { get; set; }
    }
}
