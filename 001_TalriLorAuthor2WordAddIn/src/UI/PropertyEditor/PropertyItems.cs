/*
 * Row controls stacked by the property editor. PropertyItem supplies the caption and the height
 * the editor uses to place the next row. TextPropertyItem adds a text box that marks the row dirty
 * on any change, and ExpressionPropertyItem adds a "..." button that raises ButtonClick.
 * FormatPropertyItem keeps its value in a field, so it can be set before its list arrives.
 * ButtonPropertyItem hides the caption and runs a command through ServiceLocator.AddInState.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Model;

namespace TalriLor.Author2.WordAddIn.UI.PropertyEditor
{
    /// <summary>
    /// A labelled row of the property editor.
    /// </summary>
    public class PropertyItem : UserControl, IPropertyItem
    {
        /// <summary>
        /// The caption takes the first 80 pixels; value controls start at 84.
        /// </summary>
        protected readonly Label Caption = new Label { Left = 0, Top = 4, Width = 80 };

        public PropertyItem()
        {
            // ControlHeight reports this 24, which the editor adds to its offset when stacking.
            Height = 24;
            Controls.Add(Caption);
        }

        public string PropertyLabel
        {
            get { return Caption.Text; }
            set { Caption.Text = value; }
        }

        public int ControlHeight
        {
            get { return Height; }
        }

        /// <summary>
        /// Set-only: the editor decides the position, and the row never reports it back.
        /// </summary>
        public int ControlTop
        {
            set { Top = value; }
        }
    }

    /// <summary>
    /// A property edited as text.
    /// </summary>
    public class TextPropertyItem : PropertyItem, IPropertyEditorItem
    {
        protected readonly TextBox ValueTextBox = new TextBox { Name = "ValueTextBox", Left = 84, Top = 1, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };

        public TextPropertyItem()
        {
            // The box runs from 84 to 4 pixels short of the right edge (84 + 4 = 88). The right
            // anchor keeps that gap when the editor widens the row.
            ValueTextBox.Width = Width - 88;
            // Any change sets the flag, including one made by code through PropertyValue.
            ValueTextBox.TextChanged += (sender, e) => IsDirty = true;
            Controls.Add(ValueTextBox);
        }

        public string PropertyValue
        {
            get { return ValueTextBox.Text; }
            set { ValueTextBox.Text = value; }
        }

        public bool IsDirty { get; set; }
    }

    /// <summary>
    /// An expression, typed or picked: the button asks the editor for the picker or the
    /// expression editor.
    /// </summary>
    public class ExpressionPropertyItem : TextPropertyItem, IExpressionPropertyPickerItem, IExpressionPropertyEditorItem
    {
        private readonly Button pickButton = new Button { Name = "PickButton", Text = "...", Width = 24, Height = 20, Top = 1, Anchor = AnchorStyles.Top | AnchorStyles.Right };

        public ExpressionPropertyItem()
        {
            // Leaves room for the 24-pixel button. The box ends at Width − 32 and the button spans
            // Width − 26 to Width − 2.
            ValueTextBox.Width = Width - 116;
            pickButton.Left = Width - 26;
            // The Wrap call keeps an exception thrown by a ButtonClick handler inside the wrapper.
            pickButton.Click += (sender, e) => ManagedExceptionWrapper.Wrap(() => ButtonClick?.Invoke(this, e));
            Controls.Add(pickButton);
        }

        public event EventHandler ButtonClick;

        public bool IsTextEditable
        {
            get { return !ValueTextBox.ReadOnly; }
            set { ValueTextBox.ReadOnly = !value; }
        }

        public bool FilterForCollections { get; set; }

        public ISortModel SortModel { get; set; }
    }

    /// <summary>
    /// A format chosen from those that fit the expression's type.
    /// </summary>
    public class FormatPropertyItem : PropertyItem, IFormatPropertyEditorItem
    {
        private readonly ComboBox formats = new ComboBox { Name = "FormatComboBox", Left = 84, Top = 1, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key", Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        /// <summary>
        /// Holds the chosen key apart from the combo box, so a value set before SetDatasource is
        /// kept and shown later.
        /// </summary>
        private string value;

        public FormatPropertyItem()
        {
            formats.Width = Width - 88;
            formats.SelectionChangeCommitted += (sender, e) =>
            {
                // SelectionChangeCommitted fires only on a user's choice, so setting SelectedValue
                // in code does not mark the row dirty. SelectedValue is the pair's Key, because
                // ValueMember is "Key".
                value = (string)formats.SelectedValue;
                IsDirty = true;
            };
            Controls.Add(formats);
        }

        public string PropertyValue
        {
            get { return value; }
            set
            {
                this.value = value;
                if (formats.DataSource != null)
                {
                    // Null is looked up as an empty key; before a data source is set, only the
                    // field changes.
                    formats.SelectedValue = value ?? string.Empty;
                }
            }
        }

        public bool IsDirty { get; set; }

        public void SetDatasource(IList<KeyValuePair<string, string>> items)
        {
            formats.Enabled = true;
            formats.DataSource = items;
            // Re-applies the stored value after binding, so a value set earlier is selected.
            // Enabled is restored in case Disable ran before.
            formats.SelectedValue = value ?? string.Empty;
        }

        public void Disable()
        {
            // Only greys the list out; the stored value is kept and still returned.
            formats.Enabled = false;
        }
    }

    /// <summary>
    /// A button that runs a command, such as reopening a construct's own dialog.
    /// </summary>
    public class ButtonPropertyItem : PropertyItem, IPropertyButtonItem
    {
        private readonly Button button = new Button { Name = "DialogButton", Left = 84, Top = 0, Width = 120, Height = 23 };

        public ButtonPropertyItem()
        {
            // The label text goes on the button instead, through the PropertyLabel below. A
            // reference typed as PropertyItem still reaches the hidden caption.
            Caption.Visible = false;
            // OnClickCommand is read at click time, so it can be assigned after construction, as
            // the editor's object initializer does.
            button.Click += (sender, e) => ManagedExceptionWrapper.Wrap(() => ServiceLocator.AddInState.DoCommand(OnClickCommand));
            Controls.Add(button);
        }

        public new string PropertyLabel
        {
            get { return button.Text; }
            set { button.Text = value; }
        }

        public ICommand OnClickCommand { get; set; }
    }
}
