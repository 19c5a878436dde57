// Stand-in for Word itself (Microsoft.Office.Interop.Word.Application), which can't be had here: an
// in-memory Word holding the open documents, the active one and its selection. Its public methods
// are what a user does in Word (new, open, save, close, switch document, click into a control), for
// the stand-in Word program and tests to drive; they raise the events Word would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;

namespace OfficeStandIn
{
    public class WordApplication : Application
    {
        private readonly List<WordDocument> documents = new List<WordDocument>();
        private WordDocument active;
        private int newDocumentCount;
        private ApplicationEvents4_NewDocumentEventHandler newDocument;

        public WordApplication()
        {
            Documents = new WordDocuments(this);
            Selection = new WordSelection(this);
        }

        public Document ActiveDocument => active ?? throw new COMException("This command is not available because no document is open.");
        public Documents Documents { get; }
        public Selection Selection { get; }
        public string Version => "16.0";

        public event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;
        public event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;
        public event ApplicationEvents4_DocumentChangeEventHandler DocumentChange;
        public event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;

        // Explicit, as the host method NewDocument() has the same name: subscribe through Application.
        event ApplicationEvents4_NewDocumentEventHandler Application.NewDocument
        {
            add { newDocument += value; }
            remove { newDocument -= value; }
        }

        /// <summary>The active document's window, null when no document is open.</summary>
        public Window ActiveWindow => active?.ActiveWindow;

        /// <summary>The control the active document's selection is in; null at body level or with no document.</summary>
        public ContentControl SelectedContentControl => active?.SelectionContainer as ContentControl;

        /// <summary>A blank document named "DocumentN", never saved. It becomes active;
        /// raises NewDocument, then DocumentChange.</summary>
        public Document NewDocument()
        {
            var document = new WordDocument(this, "", "Document" + ++newDocumentCount) { Visible = true };
            documents.Add(document);
            active = document;
            newDocument?.Invoke(document);
            DocumentChange?.Invoke();
            return document;
        }

        /// <summary>Opens a stand-in file (COMException if it can't be read). A visible one becomes
        /// active. Raises DocumentOpen (hidden ones too), then DocumentChange if it became active.</summary>
        public Document OpenDocument(string path, bool visible = true)
        {
            string fullName = System.IO.Path.GetFullPath(path);
            var document = new WordDocument(this, System.IO.Path.GetDirectoryName(fullName), System.IO.Path.GetFileName(fullName)) { Visible = visible };
            DocumentFile.Read(fullName, document.Body, document.Parts);
            documents.Add(document);
            if (visible)
                active = document;
            DocumentOpen?.Invoke(document);
            if (visible)
                DocumentChange?.Invoke();
            return document;
        }

        /// <summary>Raises DocumentBeforeSave and, unless a handler cancels, writes the document to
        /// its FullName (COMException for a document never saved). Returns whether it was written.</summary>
        public bool SaveDocument(Document doc)
        {
            var document = Open(doc);
            bool saveAsUI = false, cancel = false;
            DocumentBeforeSave?.Invoke(document, ref saveAsUI, ref cancel);
            if (cancel)
                return false;
            document.Save();
            return true;
        }

        /// <summary>Raises DocumentBeforeClose and, unless a handler cancels, closes the document
        /// without saving. If it was active, the last opened visible one left becomes active and
        /// DocumentChange is raised (also when none is left).</summary>
        public void CloseDocument(Document doc)
        {
            var document = Open(doc);
            bool cancel = false;
            DocumentBeforeClose?.Invoke(document, ref cancel);
            if (cancel)
                return;
            documents.Remove(document);
            document.DocumentWindow.Closed = true;
            if (active == document)
            {
                active = documents.LastOrDefault(d => d.Visible);
                DocumentChange?.Invoke();
            }
        }

        /// <summary>Makes the document active (and visible); raises DocumentChange.</summary>
        public void ActivateDocument(Document doc)
        {
            var document = Open(doc);
            document.Visible = true;
            active = document;
            DocumentChange?.Invoke();
        }

        /// <summary>What clicking into a control does: raises the document's ContentControlOnExit for
        /// the control entered before (if a handler cancels, nothing else happens), moves the selection
        /// inside cc, then raises ContentControlOnEnter(cc). Re-entering the same control raises nothing.</summary>
        public void EnterContentControl(ContentControl cc)
        {
            var control = (WordContentControl)cc;
            var document = Open(control.Document);
            var previous = document.EnteredControl;
            if (previous != control)
            {
                if (previous != null && document.RaiseContentControlOnExit(previous))
                    return;
                document.EnteredControl = control;
            }
            document.SelectionContainer = control;
            if (previous != control)
                document.RaiseContentControlOnEnter(control);
        }

        /// <summary>What clicking outside every control does: raises ContentControlOnExit for the
        /// control entered before (unless a handler cancels) and moves the selection to the end of the body.</summary>
        public void LeaveContentControl(Document doc)
        {
            var document = Open(doc);
            var previous = document.EnteredControl;
            if (previous != null && document.RaiseContentControlOnExit(previous))
                return;
            document.EnteredControl = null;
            document.SelectionContainer = document.Body;
        }

        /// <summary>Whether an optional interop argument was given (not null, not Type.Missing).</summary>
        internal static bool IsGiven(object argument) => argument != null && argument != Missing.Value;

        private WordDocument Open(Document doc)
        {
            var document = doc as WordDocument;
            if (document == null || !documents.Contains(document))
                throw new COMException("The document is not open in this application.");
            return document;
        }
    }

    internal sealed class WordDocuments : Documents
    {
        private readonly WordApplication application;

        internal WordDocuments(WordApplication application)
        {
            this.application = application;
        }

        public Document OpenNoRepairDialog(object FileName, object ConfirmConversions, object ReadOnly,
            object AddToRecentFiles, object PasswordDocument, object PasswordTemplate, object Revert,
            object WritePasswordDocument, object WritePasswordTemplate, object Format, object Encoding,
            object Visible, object OpenAndRepair, object DocumentDirection, object NoEncodingDialog,
            object XMLTransform)
        {
            bool visible = !WordApplication.IsGiven(Visible) || Convert.ToBoolean(Visible);
            return application.OpenDocument(Convert.ToString(FileName), visible);
        }
    }

    internal sealed class WordSelection : Selection
    {
        private readonly WordApplication application;

        internal WordSelection(WordApplication application)
        {
            this.application = application;
        }

        /// <summary>Copies the file's body (not its custom XML parts) to the end of the selection.</summary>
        public void InsertFile(string FileName, object Range, object ConfirmConversions, object Link, object Attachment)
        {
            var target = ((WordDocument)application.ActiveDocument).SelectionContainer;
            target.CheckCanInsert();
            DocumentFile.Read(System.IO.Path.GetFullPath(FileName), target, null);
        }
    }
}
