/*
 * Pairs a label shown in a list control with a stored value; ToString supplies the label.
 */
namespace TalriLor.Author2.WordAddIn.UI
{
    public class ComboboxItem
    {
        public string Display { get; set; }
        public string Value { get; set; }
        public override string ToString()
        {
            return Display;
        }
    }
}
