/*
 * Holds the add-in's shared state and turns Word document events into the add-in's own events. For
 * each open document it keeps the metadata read from the document's custom XML part and the task
 * pane created for it. RaiseDocumentOpen fills both and RaiseDocumentBeforeClose drops the pane.
 * The metadata map decides whether a document counts as a loaded template for
 * TemplateLoadStateChanged and DocumentActivated. Lookups go through GetActiveDocument, which
 * yields null when Word's active window holds no usable document, and each caller here returns
 * early in that case.
 */
namespace TalriLor.Author2.WordAddIn.API.Impl
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml.Linq;
  using TalriLor.Author2.WordAddIn.API.Commands;
  using log4net;
  using Microsoft.Office.Core;
  using Microsoft.Office.Interop.Word;
  using UI.Config;

  public class AddInStateImpl : IAddInState
  {
    private static ILog Log = LogManager.GetLogger(typeof (AddInStateImpl));
    /// <summary>
    /// Keyed by the Word Document object. An entry exists only for documents whose custom XML part
    /// was found, so ContainsKey is the test for a loaded template.
    /// </summary>
    private readonly Dictionary<Document, IDictionary<string, string>> metaData = new Dictionary<Document, IDictionary<string, string>>();
    /// <summary>
    /// At most one pane per document: it is added on open, and removed and disposed before close.
    /// </summary>
    private Dictionary<Document, Microsoft.Office.Tools.CustomTaskPane> taskPanes = new Dictionary<Document, Microsoft.Office.Tools.CustomTaskPane>();


    public Token Token { get; set; }
    public string UserDisplayName { get; set; }
    public bool IsLoggedIn { get; set; }
    public ContentControl CurrentControl { get; set; }
    public Dictionary<Document, IDictionary<string, string>> MetaData { get { return metaData; } }
    public List<TalriLorEnvironment> Environments { get; set; }

    public event EventHandler LoginStateChanged;
    public event ContentControlSelectEventHandler ContentControlSelect;

    public void DoCommand(ICommand command)
    {
      // With no usable active document the command is skipped without running.
      Check.IsNotNull(command, "command was null");
      var document = GetActiveDocument();

      if(document == null)
      {
        return;
      }

      command.Execute(document);
    }

    public void RaiseLoginStateChanged()
    {
      if (LoginStateChanged != null)
      {
        LoginStateChanged(this, null);
      }
    }

    public void RaiseContentControlSelect(ContentControl contentControl)
    {
      // Set before the event fires so that handlers reading CurrentControl see the new control;
      // null means the cursor left a control.
      CurrentControl = contentControl;
      if (ContentControlSelect != null)
      {
        ContentControlSelect(contentControl);        
      }
    }

    private void RaiseTemplateLoadStateChanged(bool isIoTemplateLoaded)
    {
      Log.Debug("Event:RaiseTemplateLoadStateChanged");

      if (TemplateLoadStateChanged != null)
      {
        TemplateLoadStateChanged(isIoTemplateLoaded);
      }
    }
    
    private void RaiseDocumentActivate(bool isIoTemplateActivated)
    {
      Log.DebugFormat("AddInStateImp.RaiseDocumentActivate({0})", isIoTemplateActivated);
      if (DocumentActivated != null)
      {
        DocumentActivated(isIoTemplateActivated);
      }
    }

    public Document GetActiveDocument()
    {
      // NOTE: if the active document is not actually a Document, but something like
      // a variables or building blocks template document, we just return null.
      // This can be determined using Application.ActiveWindow.Type
      // See http://msdn.microsoft.com/en-us/library/office/bb225739
      try
      {
        // Word throws COMException instead of returning null when the active window is not a
        // normal document, so that case is mapped to null here.
        return Globals.ThisAddIn.Application.ActiveDocument;
      }
      catch(System.Runtime.InteropServices.COMException)
      {
        // get this if (say), variables template is the active window
        return null;
      }
    }

    public IDictionary<string, string> GetActiveDocumentMetaData()
    {
      var document = GetActiveDocument();

      // may not be an open doc, happens on dialogs
      if(document == null)
      {
        return null;
      }

      // An active document that was never loaded as a template fails this check rather than
      // returning null.
      Check.IsTrue(metaData.ContainsKey(document), "No metadata for current document. Not an IO template document.");
      return metaData[document];
    }

    /// <summary>
    /// Reads the document's metadata back from its custom XML part, the inverse of
    /// UpdateDocumentCommand, and follows the document's content controls. A document without the
    /// part is not an IO template.
    /// </summary>
    public void RaiseDocumentOpen(Document document, bool refreshMetadata = false)
    {
      Check.IsNotNull(document, "document was null");
      // Reading is skipped for a document already in the map unless refreshMetadata is set.
      // Removing first lets a refresh drop metadata whose part has since disappeared.
      if (refreshMetadata || !metaData.ContainsKey(document))
      {
        metaData.Remove(document);
        // SingleOrDefault yields null when the document has no part in this namespace, and throws
        // if it has more than one.
        var part = document.CustomXMLParts.Cast<CustomXMLPart>().SingleOrDefault(s => s.NamespaceURI == Constants.XMLNS);
        if (part != null)
        {
          XNamespace ns = Constants.XMLNS;
          var md = new OrderedDictionary<string, string>();
          // Each p element carries a k and a v child. A repeated key keeps the last value, so two
          // p entries with k "a" give one entry holding the second v.
          foreach (var pair in XDocument.Parse(part.XML).Root.Elements(ns + "p"))
          {
            md[(string)pair.Element(ns + "k")] = (string)pair.Element(ns + "v");
          }
          metaData.Add(document, md);
          Log.InfoFormat("Loaded the metadata of template \"{0}\" ({1} entries)", md.ContainsKey(Constants.MKEY_TPLNAME) ? md[Constants.MKEY_TPLNAME] : "", md.Count);
        }

        // Only template documents get a pane, and the ContainsKey test keeps a refresh from adding
        // a second one.
        if (metaData.ContainsKey(document) && !taskPanes.ContainsKey(document))
        {
          taskPanes.Add(document, Globals.ThisAddIn.CustomTaskPanes.Add(new UI.TaskPaneControl(document), "Template properties", document.ActiveWindow));
        }

        // Removing before adding keeps each handler registered once, even when a refresh runs this
        // block again for the same document.
        document.ContentControlOnEnter -= OnContentControlEnter;
        document.ContentControlOnEnter += OnContentControlEnter;
        document.ContentControlOnExit -= OnContentControlExit;
        document.ContentControlOnExit += OnContentControlExit;
      }

      // Raised on every call, including for documents already loaded, with true only when metadata
      // is held.
      RaiseTemplateLoadStateChanged(metaData.ContainsKey(document));
    }

    public void RaiseDocumentSave(Document document)
    {
      DoCommand(new PersistPropertyPaneCommand()); 
    }

    public string CurrentDocumentDataSourceType
    {
      get
      {
        var md = GetActiveDocumentMetaData();
        // GetActiveDocumentMetaData returns null when no document is active, which fails the check.
        Check.IsTrue(md != null && md.ContainsKey("__dataSourceType"), "Data source type not available for this document");
        return md["__dataSourceType"];
      }
    }

    public event BooleanHandler TemplateLoadStateChanged;

    public event BooleanHandler DocumentActivated;

    /// <summary>
    /// Reports an activated template only when the active document's metadata has at least one
    /// pair. Unlike TemplateLoadStateChanged, an empty metadata entry counts as false here.
    /// </summary>
    public void RaiseDocumentChange()
    {
      var document = GetActiveDocument(); 

      if (document == null)
      {
        // may not be an open doc, happens on dialogs
        return;
      }


      // can happen if going in and out of cell editing mode or switching windows
      RaiseDocumentActivate(metaData.ContainsKey(document) && 
                            metaData[document].Count > 0);
      
    }

    public void RaiseDocumentBeforeClose(Document document)
    {
      if (taskPanes.ContainsKey(document))
      {
        // The pane leaves Word's collection before its control is disposed. The map entry is
        // dropped so that a reopened document gets a new pane.
        Globals.ThisAddIn.CustomTaskPanes.Remove(taskPanes[document]);
        taskPanes[document].Control.Dispose();
        taskPanes.Remove(document);
      }


      if (DocumentBeforeClose != null)
      {
        DocumentBeforeClose(this, null);
      }
    }

    public event EventHandler DocumentBeforeClose;

    private void OnContentControlEnter(ContentControl contentControl)
    {
      ManagedExceptionWrapper.Wrap(() => RaiseContentControlSelect(contentControl));
    }

    private void OnContentControlExit(ContentControl contentControl, ref bool cancel)
    {
      // Leaving a control clears the selection by raising it with null; cancel is left unchanged,
      // so the exit goes ahead.
      ManagedExceptionWrapper.Wrap(() => RaiseContentControlSelect(null));
    }
  }
}
