/*
 * Hosts a property editor and an Apply button for one Word document. When the add-in reports a
 * content control selected in that document, the editor is filled to match the control's type from
 * its stored "tag:key" metadata, and Apply writes the edited keys back as one document command.
 * OnContentControlSelect sets tag and, for repeaters, a RepeaterModel, and SaveChanges reads both,
 * so a save does nothing until a selection has been shown. Apply only raises SaveRequested, which
 * the pane itself answers by calling SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.Model;
using TalriLor.Author2.WordAddIn.UI.PropertyEditor;

namespace TalriLor.Author2.WordAddIn.UI
{
    /// <summary>
    /// The property pane of one document: edits the metadata of the selected content control.
    /// </summary>
    public partial class TaskPaneControl : UserControl, ITaskPaneView
    {
        private readonly Document document;
        private readonly PropertyEditorControl propertyEditor = new PropertyEditorControl { Dock = DockStyle.Fill };
        private readonly Button applyButton = new Button { Name = "ApplyButton", Text = "Apply", Dock = DockStyle.Bottom };

        /// <summary>
        /// The tag of the control whose properties the editor shows; null when none is shown.
        /// </summary>
        private string tag;

        /// <summary>
        /// The model of the selected repeater, which its sort and group dialogs edit; null when
        /// another control is shown.
        /// </summary>
        private RepeaterModel repeater;

        public TaskPaneControl(Document document)
        {
            this.document = document;
            Controls.Add(propertyEditor);
            Controls.Add(applyButton);
            new PropertyEditorPresenter(propertyEditor);
            // Apply just raises SaveRequested; saving happens in the handler added next, so any
            // other subscriber sees the same request.
            applyButton.Click += (sender, e) => ManagedExceptionWrapper.Wrap(() => SaveRequested?.Invoke(this, e));
            SaveRequested += (sender, e) => SaveChanges();
            ServiceLocator.AddInState.ContentControlSelect += OnContentControlSelect;
        }

        public IPropertyEditor PropertyEditor
        {
            get { return propertyEditor; }
        }

        public event EventHandler SaveRequested;

        /// <summary>
        /// Writes the edited properties back as the control's full set of keys.
        /// </summary>
        public void SaveChanges()
        {
            if (tag == null)
            {
                return;
            }

            // Edited keys are laid over the stored ones, so untouched keys stay: stored name "A",
            // expr "x" with expr changed to "y" gives name "A", expr "y".
            var changes = PropertyEditor.GetChangesAndCommit();
            var hasChanges = changes.HasChanges;
            var keys = ControlMetadata(tag);
            foreach (var change in changes.Metadata)
            {
                keys[change.Key] = change.Value;
            }
            if (repeater != null)
            {
                // The sort and group dialogs change the model rather than an editor, so the model's
                // keys (its type follows the grouping) are compared with the control's.
                repeater.Name = keys[Constants.KEY_NAME];
                // Name and expression come from the merged keys, so the model's metadata carries
                // the edits made in the editor.
                repeater.Expression = keys[Constants.KEY_EXPR];
                var repeaterKeys = repeater.ToMetadata();
                // Except compares key and value together, so with equal counts one changed value,
                // such as a new sort, still marks a change.
                hasChanges |= repeaterKeys.Count != keys.Count || repeaterKeys.Except(keys).Any();
                // The command then writes the model's keys, including those the dialogs changed.
                keys = repeaterKeys;
            }
            if (hasChanges)
            {
                // A save with nothing different issues no command.
                ServiceLocator.AddInState.DoCommand(new UpdateDocumentConstructCommand(tag, keys));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dropping the subscription stops the shared state calling into a disposed pane.
                ServiceLocator.AddInState.ContentControlSelect -= OnContentControlSelect;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control's keys without their "tag:" prefix, e.g. "name", "type", "expr".
        /// </summary>
        private Dictionary<string, string> ControlMetadata(string controlTag)
        {
            // The colon keeps tag "r1" from taking "r10:expr" as its own.
            var prefix = controlTag + ":";
            return ServiceLocator.AddInState.MetaData[document].Where(p => p.Key.StartsWith(prefix))
                .ToDictionary(p => p.Key.Substring(prefix.Length), p => p.Value);
        }

        /// <summary>
        /// Shows the editors that fit the selected control's type.
        /// </summary>
        private void OnContentControlSelect(ContentControl contentControl)
        {
            var state = ServiceLocator.AddInState;
            // Every document's pane hears the selection; only the active document's pane reacts.
            if (state.GetActiveDocument() != document)
            {
                return;
            }

            // Cleared before the checks, so an unrecognised selection leaves an empty editor and
            // SaveChanges returns at once.
            propertyEditor.ClearPropertyEditor();
            tag = null;
            repeater = null;
            // A control counts only if the document has metadata and its type key is present;
            // anything else stays unselected.
            if (contentControl == null || !state.MetaData.ContainsKey(document) || !state.MetaData[document].ContainsKey(StaticFunctions.GetMetaDataKey(contentControl.Tag, Constants.KEY_TYPE)))
            {
                return;
            }

            tag = contentControl.Tag;
            var metadata = ControlMetadata(tag);
            // Missing keys read as an empty string instead of throwing.
            Func<string, string> value = key => metadata.ContainsKey(key) ? metadata[key] : string.Empty;
            var type = metadata[Constants.KEY_TYPE];
            propertyEditor.SetControlType(type);
            propertyEditor.AddTextPropertyEditor(Constants.KEY_NAME, "Name", value(Constants.KEY_NAME));
            // A type not listed here gets only the name editor.
            switch (type)
            {
                case Constants.TYPE_VALUE:
                    propertyEditor.AddExpressionPropertyPicker(Constants.KEY_EXPR, "Expression", value(Constants.KEY_EXPR));
                    propertyEditor.AddFormatsPropertyEditor(Constants.KEY_FORMAT, "Format");
                    var format = propertyEditor.GetEditor(Constants.KEY_FORMAT) as IFormatPropertyEditorItem;
                    format.PropertyValue = value(Constants.KEY_FORMAT);
                    format.SetDatasource(new API.Impl.Formats().GetFormats(ServiceLocator.FormatsProvider.GetFormats(true), null));
                    break;
                case Constants.TYPE_IMAGE:
                    propertyEditor.AddExpressionPropertyPicker(Constants.KEY_EXPR, "Expression", value(Constants.KEY_EXPR));
                    break;
                case Constants.TYPE_CONDITION:
                    propertyEditor.AddExpressionPropertyEditor(Constants.KEY_EXPR, "Expression", value(Constants.KEY_EXPR), false, false, false, null, null);
                    break;
                case Constants.TYPE_SELECTPROMPT:
                    propertyEditor.AddTextPropertyEditor(Constants.KEY_PROMPT, "Prompt", value(Constants.KEY_PROMPT));
                    propertyEditor.AddExpressionPropertyEditor(Constants.KEY_EXPR, "Expression", value(Constants.KEY_EXPR), true, false, false, null, null);
                    break;
                case Constants.TYPE_CONDITIONPROMPT:
                    propertyEditor.AddTextPropertyEditor(Constants.KEY_PROMPT, "Prompt", value(Constants.KEY_PROMPT));
                    break;
                case Constants.TYPE_REPEATER:
                case Constants.TYPE_GROUPREPEATER:
                    // The repeater model is read from the document's full metadata and passed to
                    // the expression editor, and SaveChanges later reads it back.
                    repeater = RepeaterModel.FromMetadata(tag, state.MetaData[document]);
                    propertyEditor.AddExpressionPropertyEditor(Constants.KEY_EXPR, "Expression", value(Constants.KEY_EXPR), true, true, true, repeater, repeater);
                    break;
                case Constants.TYPE_CHART:
                    // Charts get no expression editor; a dialog button runs an InsertChartCommand
                    // holding a ChartModel read from the metadata.
                    propertyEditor.AddDialogEditorButton("chart", "Edit chart...", new InsertChartCommand { ChartModel = ChartModel.FromMetadata(tag, state.MetaData[document]) });
                    break;
            }
        }
    }
}
