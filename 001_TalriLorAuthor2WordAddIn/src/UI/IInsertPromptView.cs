/*
 * Defines the prompt kinds and the insert-prompt dialog. The dialog supplies name, prompt text,
 * expression and a read-only PromptType, which InsertDocumentConstructCommand.CreatePrompt maps to
 * metadata.
 */
using System;

namespace TalriLor.Author2.WordAddIn.UI
{
    public enum PromptType
    {
        Condition,
        SingleSelect,
        MultipleSelect
    }

    public interface IInsertPromptView : IInsertView,IBaseView
    {
        string ControlName { get; set; }
        string Prompt { get; set; }
        string Expression { get; set; }
        PromptType PromptType { get; }

        event EventHandler CancelClick;
        event EventHandler InsertClick;
        bool IsValid();
    }
}
