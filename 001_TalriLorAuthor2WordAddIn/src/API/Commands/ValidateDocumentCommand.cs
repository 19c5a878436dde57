/*
 * Runs each registered validator over the document and its metadata, collecting errors into one
 * list. If none are found it reports success; otherwise it shows only the first error and selects
 * the content control whose tag matches that error's control id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API.Validation;
using TalriLor.Author2.WordAddIn.Properties;
using Microsoft.Office.Interop.Word;
using ContentControl = Microsoft.Office.Interop.Word.ContentControl;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class ValidateDocumentCommand : ICommand
    {
        private static readonly List<IDocumentValidator> validators = new List<IDocumentValidator> { new XPathExpressionValidator() };

        public void Execute(Document document)
        {
            var state = ServiceLocator.AddInState;
            var errors = new List<ValidationError>();
            
            //Run Validation Checks 
            foreach (var validator in validators)
            {
                // Without a metadata entry no validator runs, so the error list stays empty and
                // the success message is shown.
                if (state.MetaData.ContainsKey(document))
                {
                    var metadata = state.MetaData[document];
                    validator.Validate(document, metadata, errors);
                }
            }

            var firstError = errors.FirstOrDefault();
            if (firstError == null)
            {
                MessageBox.Show(Resources.Validate_NoErrors, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //If invalid, display the first error, and then select it in the document.
            MessageBox.Show(Resources.Validate_ErrorHead + "\n\n" + firstError.Message 
                           + "\n\n" + Resources.Validate_ErrorFoot, 
                Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

            // The search stops at the first control whose tag equals the error's control id;
            // Check.Panic below is reached only when no control matches.
            foreach (ContentControl control in document.ContentControls)
            {
                if (control.Tag == firstError.ControlId)
                {
                    control.Range.Select();
                    return;
                }
            }
            Check.Panic("Control control with id {0} not found!", firstError.ControlId);
        }
    }
}
