/*
 * Shows the insert-chart dialog for the command's ChartModel, but only for documents with an entry
 * in the add-in's metadata; other documents get a stop message.
 */
using TalriLor.Author2.WordAddIn.Model;
using TalriLor.Author2.WordAddIn.Properties;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.UI;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class InsertChartCommand : ICommand
    {
		/// <summary>
		/// Set this before Execute, because it goes straight into the form.
		/// </summary>
		public ChartModel ChartModel { get; set; }

		public void Execute(Document document)
        {
            var addInState = ServiceLocator.AddInState;

			if (!addInState.MetaData.ContainsKey(document))
			{
				MessageBox.Show(Resources.Save_NotIoTemplate, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			using (InsertChartForm insertChart = new InsertChartForm(ChartModel))
			{
				insertChart.ShowDialog();
			}
        }
    }
}
