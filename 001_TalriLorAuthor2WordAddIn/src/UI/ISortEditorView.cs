/*
 * Sort editor dialog for adding, removing and selecting sort definitions, picking a sort
 * expression and confirming with OK. SelectedSort is the current definition.
 */
using System;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface ISortEditorView:IInsertView,IBaseView
    {
        event EventHandler AddSortClick;
        event EventHandler RemoveSortClick;
        event EventHandler SortSelected;
        event EventHandler SortExpressionPick;
        SortDefinition SelectedSort { get; }
        event EventHandler OkClick;
    }
}
