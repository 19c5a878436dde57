/*
 * Insert-field dialog with control name, field expression, a read-only chosen format, data type
 * and format visibility. It raises pick, update, insert and cancel events.
 */
using System;
using System.Collections.Generic;

namespace TalriLor.Author2.WordAddIn.UI
{
    public interface IInsertFieldView : IInsertView,IBaseView
    {
        string ControlName { get; set; }
        string FieldExpression { get; set; }        
        string Format { get; }
        string Datatype { get; set; }
        bool IsFormatVisible { get; set; }

        event EventHandler CancelClick;
        event EventHandler InsertClick;
        event EventHandler FieldPick;
        event EventHandler FieldUpdated;

        bool IsValid();

        /// <summary>
        /// Formats are given as key/value string pairs.
        /// </summary>
        void SetFormats(IList<KeyValuePair<string, string>> formats );
        void DisableFormats();
    }
}
