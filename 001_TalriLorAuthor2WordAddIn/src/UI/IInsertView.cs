namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// Marks the views of the insert dialogs.
    /// </summary>
    public interface IInsertView : IBaseView
    {
    }
}
