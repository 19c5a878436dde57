namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Simple view exposing the expression property
    /// </summary>
    public interface IExpressionView
    {
        /// <summary>
        /// The expression text being edited or picked.
        /// </summary>
        string Expression { get; set; }
    }
}
