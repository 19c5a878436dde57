namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// The scope the expression picker works in: the expression and type of the nearest enclosing
    /// control that has an expression (a repeater, group-repeater or select-prompt). Both are null
    /// when there is no such control.
    /// </summary>
    public class ControlContext
    {
        public string ParentExpression { get; set; }
        public string ParentControlType { get; set; }
    }
}
