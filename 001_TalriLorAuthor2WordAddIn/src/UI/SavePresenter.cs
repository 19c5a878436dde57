/*
 * Saves the active Word document locally and uploads a temporary copy of it to the web API under
 * the template version id stored in its add-in metadata. When the save view is shown, it first
 * checks that the document has a metadata entry. It then saves the document in place, writes the
 * temporary copy, saves again to the original path, and starts a cancellable worker with a
 * SaveRequest. The worker calls the API and deletes the temporary copy. The completion handler
 * closes the view and reports cancellation, failure or success. The cancel button requests
 * cancellation of that same worker.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.Properties;
using Document = Microsoft.Office.Interop.Word.Document;

namespace TalriLor.Author2.WordAddIn.UI
{
  public class SavePresenter
  {
    private const int SAVE_TIMEOUT = 300;

    private static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(SavePresenter));

    private ISaveView saveView;
    private IAddInState addInState;
    private Document document;
    /// <summary>
    /// Created when the view is shown; the cancel handler requires it to exist.
    /// </summary>
    private BackgroundWorker worker;

    public SavePresenter(ISaveView saveView, IAddInState addInState, Document document)
    {
      Check.IsNotNull(saveView, "saveView was null");
      Check.IsNotNull(addInState, "addInState was null");

      this.saveView = saveView;
      this.addInState = addInState;
      this.document = document;

      // The save starts from Shown, so the work begins only once the dialog is visible.
      this.saveView.Shown += new EventHandler(saveView_Shown);
      this.saveView.CancelButtonClicked += new EventHandler(SaveView_CancelButtonClicked);
    }

    private void SaveView_CancelButtonClicked(object sender, EventArgs e)
    {
      Check.IsNotNull(worker, "worker was null");

      // This only sets CancellationPending. An API call already in progress runs to completion
      // before the flag is checked.
      worker.CancelAsync();
    }

    private void saveView_Shown(object sender, EventArgs e)
    {
      ManagedExceptionWrapper.Wrap(() =>
      {
        try
        {
          // A document with no metadata entry in the add-in state cannot be uploaded, so the view
          // closes without saving.
          if (!addInState.MetaData.ContainsKey(document))
          {
            MessageBox.Show(Resources.Save_NotIoTemplate, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            saveView.Close();
            return;
          }

          saveView.IsBusy = true;
          saveView.EnableCancelButton();

          Log.Info("Performing local save");

          document.Save();

          var filename = Path.Combine(document.Path, document.Name);
          // The file name is fixed, so each save overwrites the previous temporary copy.
          var tempDocPath = Path.Combine(System.IO.Path.GetTempPath(), "tplsave.docx");

          Log.Debug($"Creating temporary local copy: {tempDocPath}");
          // The copy is written to the temporary path first and then saved back to the original
          // full path; the upload reads the temporary copy.
          document.VersionSafeSaveAs(tempDocPath);
          document.VersionSafeSaveAs(filename);

          var properties = addInState.MetaData[document];

          // The metadata must contain __templateVersionId, and its value must parse as a Guid.
          Check.IsTrue(properties.ContainsKey("__templateVersionId"), "document does not container '__templateId' metadata item");
          Guid templateVersionId;
          Check.IsTrue(Guid.TryParse(properties["__templateVersionId"], out templateVersionId), "could not parse __templateId metadata");
          worker = new BackgroundWorker();
          worker.WorkerSupportsCancellation = true;
          worker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
          worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
          var req = SaveRequest.Create(tempDocPath, templateVersionId, addInState.Token);
          worker.RunWorkerAsync(req);

        }
        catch (Exception)
        {
          // The view is closed before rethrowing, so a failed start does not leave a busy dialog
          // open.
          saveView.Close();
          throw;
        }
      });
    }

    private void timer_Tick(object sender, EventArgs e)
    {
      worker.CancelAsync();
    }

    private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      ManagedExceptionWrapper.Wrap(() =>
      {
        saveView.IsBusy = false;
        saveView.Close();

        // Checked before reading e.Result, because reading the result of a cancelled worker
        // throws.
        if (e.Cancelled)
        {
          MessageBox.Show("Save cancelled", Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }

        // The as cast gives null if the result is some other type, and that fails the check below.
        Response<SaveResponse> response = e.Result as Response<SaveResponse>;
        Check.IsNotNull(response, "Response was null");
        if (!response.IsSuccessful)
        {
          MessageBox.Show(response.Message, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }


        MessageBox.Show(Resources.SavePresenter_SaveSuccessful, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
      });
    }

    private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      SaveRequest req = e.Argument as SaveRequest;
      Check.IsNotNull(req, "save request data was null");
      e.Result = ServiceLocator.WebApiRestClient.Save(req);
      // Cancellation is checked only after Save returns, so the upload may already have completed;
      // in that case the temporary copy is left in place.
      if (worker.CancellationPending)
      {
        e.Cancel = true;
        return;
      }
      if (System.IO.File.Exists(req.FilePath))
        System.IO.File.Delete(req.FilePath);
    }
  }
}
