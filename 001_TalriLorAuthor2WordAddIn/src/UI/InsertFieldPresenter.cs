/*
 * Drives the insert-field dialog. It subscribes to the view's events in its constructor, fills the
 * format list from the formats provider, and on insert runs either an image or a value construct
 * command through the add-in state. Picking an expression fills the field, name and data type
 * together and narrows the format list to that type.
 */
using System;
using System.Linq;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.API.Impl;
using Expression = TalriLor.Author2.WordAddIn.API.Expression;

namespace TalriLor.Author2.WordAddIn.UI
{
    public class InsertFieldPresenter
    {
        private readonly IInsertFieldView insertFieldView;

        public InsertFieldPresenter(IInsertFieldView insertFieldView)
        {
            this.insertFieldView = insertFieldView;

            this.insertFieldView.CancelClick += insertFieldView_CancelClick;
            this.insertFieldView.FieldPick += insertFieldView_FieldPick;
            this.insertFieldView.InsertClick += insertFieldView_InsertClick;
            this.insertFieldView.FieldUpdated += insertFieldView_FieldUpdated;
        }

        /// <summary>
        /// Runs on each field text change and resets the list to the formats for no data type. A
        /// null result from the provider disables the list instead.
        /// </summary>
        void insertFieldView_FieldUpdated(object sender, EventArgs e)
        {
            var defaultFormats = ServiceLocator.FormatsProvider.GetFormats(true);
            var formatsList = new Formats().GetFormats(defaultFormats, null);
            if (defaultFormats != null)
            {
                insertFieldView.SetFormats(formatsList);
            }
            else
            {
                insertFieldView.DisableFormats();
            }
        }

        void insertFieldView_InsertClick(object sender, EventArgs e)
        {
            if(insertFieldView.IsValid())
            {
                // The data type is lower-cased and trimmed, then matched exactly against each
                // image type. A null data type, as when no pick has set one, inserts a value with
                // the chosen format.
                if (insertFieldView.Datatype != null && Constants.IMAGE_DATATYPES.Any(type => insertFieldView.Datatype.ToLowerInvariant().Trim() == type))
                {
                    ServiceLocator.AddInState.DoCommand(InsertDocumentConstructCommand.CreateImage(insertFieldView.ControlName, insertFieldView.FieldExpression));
                }
                else
                {
                    ServiceLocator.AddInState.DoCommand(InsertDocumentConstructCommand.CreateValue(insertFieldView.ControlName, insertFieldView.FieldExpression, insertFieldView.Format));
                }

                insertFieldView.Close();
            }
        }

        /// <summary>
        /// An empty or whitespace pick leaves the field, name, type and formats unchanged.
        /// </summary>
        void insertFieldView_FieldPick(object sender, EventArgs e)
        {
            using (var expressionPickerForm = new ExpressionPickerForm(Expression.ViewType.Leaf, true, null))
            {
                expressionPickerForm.ShowDialog();
                if (!String.IsNullOrWhiteSpace(expressionPickerForm.Expression))
                {
                    insertFieldView.Datatype = expressionPickerForm.Datatype;
                    insertFieldView.FieldExpression = expressionPickerForm.Expression;
                    insertFieldView.ControlName = expressionPickerForm.ElementName;
                
                    // Reloaded after FieldExpression is set, because that setter raises
                    // FieldUpdated, which loads the list for no type. This call then replaces that
                    // list with the formats for the picked type.
                    var defaultFormats = ServiceLocator.FormatsProvider.GetFormats(true);
                    var formatsList = new Formats().GetFormats(defaultFormats, expressionPickerForm.Datatype);

                    if (defaultFormats != null)
                    {
                        insertFieldView.SetFormats(formatsList);
                    }
                    else
                    {
                        insertFieldView.DisableFormats();
                    }
                }
            }
        }

        void insertFieldView_CancelClick(object sender, EventArgs e)
        {
            insertFieldView.Close();
        }
    }
}
