/*
 * Builds the property pane as a vertical stack of rows, each kept in a dictionary under its key
 * and placed below the previous one by a running top offset. The Add methods create a row, wire
 * its button where it has one, and hand it to Add for positioning. GetChangesAndCommit reads back
 * the editable rows and clears their dirty flags, and ClearPropertyEditor disposes the rows and
 * resets the offset. Expression rows turn a button click into ExpressionPick or ExpressionEdit,
 * for a handler that opens the picker or editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    /// <summary>
    /// The property pane's editor: a heading with the control type and a stack of items, one per
    /// property, each known by its metadata key.
    /// </summary>
    public class PropertyEditorControl : UserControl, IPropertyEditor
    {
        private readonly Label typeLabel = new Label { Left = 4, Top = 4, Width = 240, Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold) };
        private readonly Dictionary<string, IPropertyItem> items = new Dictionary<string, IPropertyItem>();
        /// <summary>
        /// Offset of the next row. Starting at 28 keeps rows below the heading; the first 24-pixel
        /// row sits at 28 and moves this to 56.
        /// </summary>
        private int nextTop = 28;

        public PropertyEditorControl()
        {
            AutoScroll = true;
            Controls.Add(typeLabel);
        }

        public event EventHandler<ExpressionEventArgs> ExpressionPick;
        public event EventHandler<ExpressionEventArgs> ExpressionEdit;

        public void SetControlType(string name)
        {
            typeLabel.Text = name;
        }

        public void ClearPropertyEditor()
        {
            // The cast holds because Add stores only items it has already cast to Control.
            foreach (var item in items.Values.Cast<Control>())
            {
                Controls.Remove(item);
                item.Dispose();
            }
            items.Clear();
            typeLabel.Text = string.Empty;
            // Reset so rows added after a clear start below the heading again.
            nextTop = 28;
        }

        public IPropertyItem AddDialogEditorButton(string name, string label, ICommand command)
        {
            return Add(name, new ButtonPropertyItem { PropertyLabel = label, OnClickCommand = command });
        }

        public IPropertyItem AddTextPropertyEditor(string name, string label, string defaultValue)
        {
            // IsDirty is set after PropertyValue because setting the text fires TextChanged, which
            // marks the row dirty.
            return Add(name, new TextPropertyItem { PropertyLabel = label, PropertyValue = defaultValue, IsDirty = false });
        }

        public IPropertyItem AddExpressionPropertyPicker(string name, string label, string defaultValue)
        {
            var item = new ExpressionPropertyItem { PropertyLabel = label, PropertyValue = defaultValue, IsDirty = false };
            // The picker event passes only the current text and the collection filter flag; sort
            // and group stay at their defaults.
            item.ButtonClick += (sender, e) => ExpressionPick?.Invoke(this, new ExpressionEventArgs(item.PropertyValue, item.FilterForCollections));
            return Add(name, item);
        }

        public IPropertyItem AddExpressionPropertyEditor(string name, string label, string defaultValue, bool filterForCollections, bool allowSort, bool allowGroup, ISortModel sortModel, IGroupModel groupModel)
        {
            var item = new ExpressionPropertyItem { PropertyLabel = label, PropertyValue = defaultValue, IsDirty = false, FilterForCollections = filterForCollections, SortModel = sortModel };
            // The sort model is read from the item when clicked, so a later change to
            // item.SortModel is used. The group model and both allow flags are captured from the
            // arguments.
            item.ButtonClick += (sender, e) => ExpressionEdit?.Invoke(this, new ExpressionEventArgs(item.PropertyValue, item.FilterForCollections, allowSort, allowGroup, item.SortModel, groupModel));
            return Add(name, item);
        }

        public IPropertyItem AddFormatsPropertyEditor(string name, string label)
        {
            return Add(name, new FormatPropertyItem { PropertyLabel = label });
        }

        /// <summary>
        /// Every editor's value, and whether any was edited since the last call.
        /// </summary>
        public UpdatedMetadata GetChangesAndCommit()
        {
            // Rows that are not IPropertyEditorItem, such as button rows, carry no value and are
            // skipped.
            var editors = items.Where(i => i.Value is IPropertyEditorItem).ToDictionary(i => i.Key, i => (IPropertyEditorItem)i.Value);
            // The flag is true if any editor was dirty. The flags are then cleared, so the next
            // call reports only later edits.
            var changes = new UpdatedMetadata(editors.ToDictionary(e => e.Key, e => e.Value.PropertyValue), editors.Values.Any(e => e.IsDirty));
            foreach (var editor in editors.Values)
            {
                editor.IsDirty = false;
            }
            return changes;
        }

        public IPropertyEditorItem GetEditor(string name)
        {
            IPropertyItem item;
            // An unknown name or a non-editor row yields a NullPropertyEditor rather than null.
            return items.TryGetValue(name, out item) && item is IPropertyEditorItem ? (IPropertyEditorItem)item : new NullPropertyEditor();
        }

        private IPropertyItem Add(string name, IPropertyItem item)
        {
            var control = (Control)item;
            control.Name = name;
            control.Left = 4;
            // Fills the client width minus 4 pixels on each side, but never below 240. With a
            // 300-pixel client the row is 292 wide; with 200 it is 240.
            control.Width = Math.Max(ClientSize.Width - 8, 240);
            control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            item.ControlTop = nextTop;
            // Rows are spaced 4 pixels apart, so a 24-high row at 28 moves the next one to 56.
            nextTop += item.ControlHeight + 4;
            // A repeated name replaces the dictionary entry instead of throwing.
            items[name] = item;
            Controls.Add(control);
            return item;
        }
    }
}
