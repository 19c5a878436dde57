/*
 * Opens a modal dialog for editing template variables, built from the active document's metadata.
 * A document with no metadata entry gets a stop message instead, and nothing is edited.
 */
using TalriLor.Author2.WordAddIn.Model;
using TalriLor.Author2.WordAddIn.Properties;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.UI;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
	public class EditTemplateVariablesCommand : ICommand
	{
		public void Execute(Document document)
		{
			var addInState = ServiceLocator.AddInState;
			// A document counts as a template only when AddInState.MetaData has an entry keyed by
			// that document.
			if (!addInState.MetaData.ContainsKey(document))
			{
				MessageBox.Show(Resources.Save_NotIoTemplate, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			// Metadata is read from the active document, while the check above uses the document
			// passed in.
			var metadata = addInState.GetActiveDocumentMetaData();

			VariableModel variableModel = VariableModel.FromMetadata(metadata);
			using (EditTemplateVariablesForm editVariables = new EditTemplateVariablesForm(variableModel))
			{
				editVariables.ShowDialog();
			}
		}
	}
}
