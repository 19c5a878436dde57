/*
 * Lets the user pick a template from a category and insert it into the document, either as a
 * reference or as embedded content. When the view loads, the category list is fetched on a
 * background worker and bound to the categories list. Each category selection starts a worker that
 * fetches that category's templates and binds them to the templates list. Selecting a template
 * stores it and enables the insert button. Clicking insert runs the command chosen by the InsertAs
 * text and closes the view. The view's IsBusy flag is raised for the length of each fetch.
 */
using System;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.Properties;

namespace TalriLor.Author2.WordAddIn.UI
{
  public class InsertSnippetPresenter
  {
    private IInsertSnippetView view;
    /// <summary>
    /// The template last selected in the templates list, or null when nothing is selected; it is
    /// read by the insert click.
    /// </summary>
    private Template insertTemplate;
    private System.ComponentModel.BackgroundWorker loadBackgroundWorker = new System.ComponentModel.BackgroundWorker();
    /// <summary>
    /// Replaced on every category change; the completion handler compares its sender against this
    /// field to drop results from fetches that have been superseded.
    /// </summary>
    private System.ComponentModel.BackgroundWorker snippetFetchBackgroundWorker = new System.ComponentModel.BackgroundWorker();

    /// <summary>
    /// The Load and InsertClick handlers and the list bindings are all set up here, before the view
    /// loads, so they are in place when the first data is bound.
    /// </summary>
    public InsertSnippetPresenter(IInsertSnippetView view)
    {
      Check.IsNotNull(view, "view was null");

      this.view = view;
      this.view.Load += new EventHandler(view_Load);
      this.view.InsertClick += new EventHandler(view_InsertClick);

      ConfigureView(view);
    }

    private void view_InsertClick(object sender, EventArgs e)
    {
      // The insert button is enabled only while a template is selected, so this holds on any
      // normal click.
      Check.IsNotNull(insertTemplate, "no template selected");

      // "Reference" inserts a sub-template construct by name and guid, "Content" embeds the
      // template by Id, and any other text panics.
      switch (this.view.InsertAs.Text)
      {
        case "Reference":
          ServiceLocator.AddInState.DoCommand(InsertDocumentConstructCommand.CreateSubTemplate(insertTemplate.Name, insertTemplate.Guid));
          break;
        case "Content":
          ServiceLocator.AddInState.DoCommand(EmbedDocumentCommand.Create(insertTemplate.Id));
          break;
        default:
          Check.Panic("switch fell through in InsertClick");
          break;
      }

      this.view.Close();
    }

    private void ConfigureView(IInsertSnippetView view)
    {
      // SelectedValue yields the Id; the categories handler parses it as an Int32, so it depends
      // on this binding.
      view.Templates.DisplayMember = "Name";
      view.Templates.ValueMember = "Id";
      view.Templates.SelectedValueChanged += new EventHandler(Templates_SelectedValueChanged);

      view.Categories.DisplayMember = "Name";
      view.Categories.ValueMember = "Id";
      view.Categories.SelectedValueChanged += new EventHandler(Categories_SelectedValueChanged);

      // Preselects the first InsertAs entry. Which switch case that matches depends on the items
      // the view supplies.
      view.InsertAs.SelectedIndex = 0;
    }

    private void Templates_SelectedValueChanged(object sender, EventArgs e)
    {
      // SelectedItem is null when the list is empty or has no selection, which disables the insert
      // button.
      insertTemplate = (Template)view.Templates.SelectedItem;
      view.TheInsertButton.Enabled = insertTemplate != null;
    }

    private void Categories_SelectedValueChanged(object sender, EventArgs e)
    {
      Int32 categoryId = 0;
      // Skips the fetch when there is no selected value or it is not an integer id, which can
      // happen while the data source is being bound.
      if (!Int32.TryParse(view.Categories.SelectedValue?.ToString(), out categoryId))
      {
        return;
      }

      // Cleared only when the worker that is current at that point completes.
      view.IsBusy = true;

      // Each category change fetches on a worker of its own, as the previous fetch may still be
      // running; handlers are removed before being added so each worker has exactly one DoWork and
      // one RunWorkerCompleted subscription.
      snippetFetchBackgroundWorker = new System.ComponentModel.BackgroundWorker();
      snippetFetchBackgroundWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(snippetFetchBackgroundWorker_DoWork);
      snippetFetchBackgroundWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(snippetFetchBackgroundWorker_RunWorkerCompleted);
      snippetFetchBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(snippetFetchBackgroundWorker_DoWork);
      snippetFetchBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(snippetFetchBackgroundWorker_RunWorkerCompleted);
      snippetFetchBackgroundWorker.RunWorkerAsync(categoryId);
    }

    private void snippetFetchBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      // The templates of a category that was changed again are no longer wanted.
      if (sender != snippetFetchBackgroundWorker)
      {
        return;
      }

      view.IsBusy = false;
      if (e.Error != null)
      {
        // An exception thrown in DoWork arrives here as e.Error. Reading e.Result in that case
        // would rethrow, so the handler returns first.
        System.Windows.Forms.MessageBox.Show("Error: " + e.Error.Message);
        return;
      }

      Response<TemplateCollection> result = (Response<TemplateCollection>)e.Result;
      if (!result.IsSuccessful)
      {
        MessageBox.Show(result.Message, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // Only this handler binds templates, and only for the latest category.
      view.Templates.DataSource = result.Data.Items;
    }

    private void snippetFetchBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      // Runs on a worker thread. The argument is the category id parsed on the UI thread.
      Int32 categoryId = (Int32)e.Argument;
      IWebApiRestClient webApi = ServiceLocator.WebApiRestClient;
      IAddInState addInState = ServiceLocator.AddInState;

      // The response is passed back unchanged; its success flag and message are checked on the UI
      // thread.
      e.Result = webApi.Templates(TemplateListRequest.Create(addInState.Token, categoryId));
    }

    private void view_Load(object sender, EventArgs e)
    {
      view.IsBusy = true;

      // Handlers are added to the single instance-field worker each time Load is raised.
      loadBackgroundWorker.DoWork +=new System.ComponentModel.DoWorkEventHandler(loadBackgroundWorker_DoWork);
      loadBackgroundWorker.RunWorkerCompleted +=new System.ComponentModel.RunWorkerCompletedEventHandler(loadBackgroundWorker_RunWorkerCompleted);

      Token token = ServiceLocator.AddInState.Token;
      string documentType = ServiceLocator.AddInState.CurrentDocumentDataSourceType;

      // The token and the document's data source type are read on the UI thread, before the worker
      // starts, and only sub categories are requested.
      var request = CategoryListRequest.Create(token, CategoryType.Sub, documentType);
      loadBackgroundWorker.RunWorkerAsync(request);
    }

    private void loadBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      view.IsBusy = false;
      if (e.Error != null)
      {
        MessageBox.Show("Error occurred: " + e.Error?.ToString());
        return;
      }

      view.Categories.DataSource = e.Result;
    }

    private void loadBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      CategoryListRequest req = (CategoryListRequest)e.Argument;

      Response<CategoryCollection> response = ServiceLocator.WebApiRestClient.Categories(req);

      // Only the items are handed back, so the completed handler binds them to the list directly.
      e.Result = response.Data.Items;
    }
  }
}
