/*
 * Starts a BackgroundWorker that fetches the schema and then the formats on a thread-pool thread;
 * Execute returns at once without waiting for the results.
 */
using System.ComponentModel;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class WarmCacheCommand : ICommand
    {
        public void Execute(Document document)
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker();

            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.RunWorkerAsync();
        }

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The two fetches run one after the other on the same worker thread.
            ServiceLocator.SchemaProvider.GetSchema(false);
            ServiceLocator.FormatsProvider.GetFormats(false);
        }
    }
}
