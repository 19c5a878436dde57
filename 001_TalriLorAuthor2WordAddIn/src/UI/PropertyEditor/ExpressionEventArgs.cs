using System;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    /// <summary>
    /// Raised by the property editor to pick or edit an expression; the values mirror the
    /// arguments of ExpressionEditorForm.
    /// </summary>
    public class ExpressionEventArgs : EventArgs
    {
        public ExpressionEventArgs(string expression, bool filterForCollections, bool allowSort = false, bool allowGroup = false, ISortModel sortModel = null, IGroupModel groupModel = null)
        {
            Expression = expression;
            FilterForCollections = filterForCollections;
            AllowSort = allowSort;
            AllowGroup = allowGroup;
            SortModel = sortModel;
            GroupModel = groupModel;
        }

        /// <summary>
        /// The current value of the edited expression.
        /// </summary>
        public string Expression { get; private set; }

        /// <summary>
        /// When true, only collections can be picked.
        /// </summary>
        public bool FilterForCollections { get; private set; }

        public bool AllowSort { get; private set; }
        public bool AllowGroup { get; private set; }
        public ISortModel SortModel { get; private set; }
        public IGroupModel GroupModel { get; private set; }
    }
}
