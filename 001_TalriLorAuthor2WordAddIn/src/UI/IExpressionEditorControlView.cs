/*
 * Embeddable expression editor. It exposes the expression text, the caret selection and cursor
 * control, and flags that show or enable the sort and group options along with their models. It
 * also raises events for edits, shortcut clicks and sort or group clicks.
 */
using System;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// A shortcut click passes the sender together with a string payload.
    /// </summary>
    public delegate void ShortcutEventHandler(object sender, string data);

    public interface IExpressionEditorControlView
    {
        string Expression { get; set; }
        string ElementName { get; set; }
        event ShortcutEventHandler ShortCutClicked;
        int SelectionStart { get; }
        int SelectionLength { get; }
        bool FilterForCollections { get; set; }
        bool Insert { get; set; }
        bool AllowSort { get; set; }
        bool AllowGroup { get; set; }
        bool SortEnabled { get; set; }
        bool GroupEnabled { get; set; }
        ISortModel SortModel { get; set; }
        IGroupModel GroupModel { get; set; }

        void SetCursorPosition(int index);
        void FocusExpression();
        event EventHandler ExpressionUpdated;
        event EventHandler SortClick;
        event EventHandler GroupClick;
    }
}
