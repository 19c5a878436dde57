// Stand-in for Word's interop types (Microsoft.Office.Interop.Word), which can't be had here: only
// the members the add-in uses, plus the events a host wires up. The PIA's optional `ref object`
// parameters are plain `object X = null` here (null or Type.Missing means "not given"); the names
// are kept because callers pass them by name. OfficeStandIn.WordApplication implements them.
using System.Collections;

namespace Microsoft.Office.Interop.Word
{
    public delegate void ApplicationEvents4_DocumentOpenEventHandler(Document Doc);
    public delegate void ApplicationEvents4_NewDocumentEventHandler(Document Doc);
    public delegate void ApplicationEvents4_DocumentBeforeSaveEventHandler(Document Doc, ref bool SaveAsUI, ref bool Cancel);
    public delegate void ApplicationEvents4_DocumentChangeEventHandler();
    public delegate void ApplicationEvents4_DocumentBeforeCloseEventHandler(Document Doc, ref bool Cancel);
    public delegate void DocumentEvents2_ContentControlOnEnterEventHandler(ContentControl ContentControl);
    public delegate void DocumentEvents2_ContentControlOnExitEventHandler(ContentControl ContentControl, ref bool Cancel);

    public enum WdContentControlType
    {
        wdContentControlRichText = 0,
        wdContentControlPicture = 2,
    }

    public interface Application
    {
        /// <summary>Throws COMException when no document is open.</summary>
        Document ActiveDocument { get; }
        Documents Documents { get; }
        Selection Selection { get; }
        string Version { get; }

        event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;
        event ApplicationEvents4_NewDocumentEventHandler NewDocument;
        event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;
        event ApplicationEvents4_DocumentChangeEventHandler DocumentChange;
        event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;
    }

    public interface Documents
    {
        Document OpenNoRepairDialog(object FileName, object ConfirmConversions = null, object ReadOnly = null,
            object AddToRecentFiles = null, object PasswordDocument = null, object PasswordTemplate = null,
            object Revert = null, object WritePasswordDocument = null, object WritePasswordTemplate = null,
            object Format = null, object Encoding = null, object Visible = null, object OpenAndRepair = null,
            object DocumentDirection = null, object NoEncodingDialog = null, object XMLTransform = null);
    }

    public interface _Document
    {
        Application Application { get; }
        ContentControls ContentControls { get; }
        Microsoft.Office.Core.CustomXMLParts CustomXMLParts { get; }
        StoryRanges StoryRanges { get; }
        Window ActiveWindow { get; }
        /// <summary>The folder, "" for a document never saved.</summary>
        string Path { get; }
        string Name { get; }
        string FullName { get; }

        /// <summary>Writes to Path\Name; throws COMException for a document never saved.</summary>
        void Save();

        void SaveAs2000(object FileName, object FileFormat = null, object LockComments = null, object Password = null,
            object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null,
            object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null,
            object SaveAsAOCELetter = null);

        void SaveAs(object FileName, object FileFormat = null, object LockComments = null, object Password = null,
            object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null,
            object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null,
            object SaveAsAOCELetter = null, object Encoding = null, object InsertLineBreaks = null,
            object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null);

        void SaveAs2(object FileName, object FileFormat = null, object LockComments = null, object Password = null,
            object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null,
            object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null,
            object SaveAsAOCELetter = null, object Encoding = null, object InsertLineBreaks = null,
            object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null,
            object CompatibilityMode = null);

        /// <summary>Closes without saving (SaveChanges is ignored); raises DocumentBeforeClose.</summary>
        void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null);
    }

    public interface Document : _Document
    {
        event DocumentEvents2_ContentControlOnEnterEventHandler ContentControlOnEnter;
        event DocumentEvents2_ContentControlOnExitEventHandler ContentControlOnExit;
    }

    public interface Selection
    {
        /// <summary>Inserts a stand-in file's body at the active document's selection.</summary>
        void InsertFile(string FileName, object Range = null, object ConfirmConversions = null, object Link = null,
            object Attachment = null);
    }

    /// <summary>Enumerates Range objects; here only the main story.</summary>
    public interface StoryRanges : IEnumerable
    {
    }

    public interface Range
    {
        ContentControls ContentControls { get; }
        /// <summary>Setting replaces the contents with the text; COMException when locked.</summary>
        string Text { get; set; }
        void Select();
    }

    /// <summary>Enumerates ContentControl objects depth-first in document order.</summary>
    public interface ContentControls : IEnumerable
    {
        /// <summary>Range Type.Missing (or null) puts the control at the selection.</summary>
        ContentControl Add(WdContentControlType Type, ref object Range);
    }

    public interface ContentControl
    {
        string Tag { get; set; }
        string Title { get; set; }
        bool LockContents { get; set; }
        WdContentControlType Type { get; }
        Range Range { get; }
        /// <summary>null at the top level.</summary>
        ContentControl ParentContentControl { get; }
    }

    public interface Window
    {
    }
}
