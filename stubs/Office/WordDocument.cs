// Stand-in for a Word document (Microsoft.Office.Interop.Word.Document and the objects under it),
// which can't be had here: an in-memory tree of text runs and nested content controls, custom XML
// parts and one window, saved in the stand-in's own plain XML file format (DocumentFile below).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace OfficeStandIn
{
    /// <summary>An open document. Its body holds text runs and content controls.</summary>
    public sealed class WordDocument : Document
    {
        private readonly WordApplication application;

        internal WordDocument(WordApplication application, string path, string name)
        {
            this.application = application;
            Path = path;
            Name = name;
            Body = new Container(this);
            SelectionContainer = Body;
            StoryRanges = new WordStoryRanges(Body.Range);
        }

        internal Container Body { get; }
        internal WordCustomXmlParts Parts { get; } = new WordCustomXmlParts();
        internal WordWindow DocumentWindow { get; } = new WordWindow();
        /// <summary>Where the selection is: new controls and inserted files go at its end.</summary>
        internal Container SelectionContainer { get; set; }
        /// <summary>The control last entered through WordApplication.EnterContentControl.</summary>
        internal WordContentControl EnteredControl { get; set; }

        /// <summary>false for a document opened hidden, e.g. by OpenNoRepairDialog(Visible: false).</summary>
        public bool Visible { get; internal set; }

        public Application Application => application;
        public ContentControls ContentControls => Body.Controls;
        public CustomXMLParts CustomXMLParts => Parts;
        public StoryRanges StoryRanges { get; }
        public Window ActiveWindow => DocumentWindow;
        public string Path { get; private set; }
        public string Name { get; private set; }
        public string FullName => Path.Length == 0 ? Name : System.IO.Path.Combine(Path, Name);

        public event DocumentEvents2_ContentControlOnEnterEventHandler ContentControlOnEnter;
        public event DocumentEvents2_ContentControlOnExitEventHandler ContentControlOnExit;

        public void Save()
        {
            // Word's Save on a document that was never saved opens the Save As dialog; this stub
            // throws a COMException instead.
            if (Path.Length == 0)
                throw new COMException(Name + " has never been saved; save it with SaveAs first.");
            DocumentFile.Write(this, FullName);
        }

        /// <summary>
        /// The three SaveAs methods here use only FileName; file format, passwords and the other
        /// options are ignored, whereas Word applies them.
        /// </summary>
        public void SaveAs2000(object FileName, object FileFormat, object LockComments, object Password,
            object AddToRecentFiles, object WritePassword, object ReadOnlyRecommended, object EmbedTrueTypeFonts,
            object SaveNativePictureFormat, object SaveFormsData, object SaveAsAOCELetter) => SaveAsFile(FileName);

        public void SaveAs(object FileName, object FileFormat, object LockComments, object Password,
            object AddToRecentFiles, object WritePassword, object ReadOnlyRecommended, object EmbedTrueTypeFonts,
            object SaveNativePictureFormat, object SaveFormsData, object SaveAsAOCELetter, object Encoding,
            object InsertLineBreaks, object AllowSubstitutions, object LineEnding, object AddBiDiMarks) => SaveAsFile(FileName);

        public void SaveAs2(object FileName, object FileFormat, object LockComments, object Password,
            object AddToRecentFiles, object WritePassword, object ReadOnlyRecommended, object EmbedTrueTypeFonts,
            object SaveNativePictureFormat, object SaveFormsData, object SaveAsAOCELetter, object Encoding,
            object InsertLineBreaks, object AllowSubstitutions, object LineEnding, object AddBiDiMarks,
            object CompatibilityMode) => SaveAsFile(FileName);

        /// <summary>
        /// SaveChanges is ignored and the document always closes unsaved, whereas Word saves first
        /// when asked to, or prompts.
        /// </summary>
        public void Close(object SaveChanges, object OriginalFormat, object RouteDocument) => application.CloseDocument(this);

        internal void RaiseContentControlOnEnter(WordContentControl control) => ContentControlOnEnter?.Invoke(control);

        /// <summary>Returns whether a handler cancelled leaving the control.</summary>
        internal bool RaiseContentControlOnExit(WordContentControl control)
        {
            bool cancel = false;
            ContentControlOnExit?.Invoke(control, ref cancel);
            return cancel;
        }

        private void SaveAsFile(object fileName)
        {
            string file = fileName as string;
            if (string.IsNullOrEmpty(file))
                throw new COMException("No file name was given.");
            string fullName = System.IO.Path.GetFullPath(file);
            DocumentFile.Write(this, fullName);
            Path = System.IO.Path.GetDirectoryName(fullName);
            Name = System.IO.Path.GetFileName(fullName);
        }
    }

    /// <summary>The body or a content control: an ordered list of text runs (strings) and controls.</summary>
    internal class Container
    {
        internal Container(WordDocument document)
        {
            Document = document;
            Range = new WordRange(this);
            Controls = new WordContentControls(this);
        }

        internal WordDocument Document { get; }
        internal List<object> Children { get; } = new List<object>();
        internal ContentControls Controls { get; }
        public Range Range { get; }

        internal string AllText() => string.Concat(Children.Select(c => c as string ?? ((Container)c).AllText()));

        /// <summary>All controls below, depth-first in document order.</summary>
        internal IEnumerable<WordContentControl> Descendants()
        {
            foreach (var control in Children.OfType<WordContentControl>())
            {
                yield return control;
                foreach (var inner in control.Descendants())
                    yield return inner;
            }
        }

        /// <summary>Whether this is ancestor or lies somewhere below it.</summary>
        internal bool IsWithin(Container ancestor)
        {
            for (Container c = this; c != null; c = (c as WordContentControl)?.Parent)
                if (c == ancestor)
                    return true;
            return false;
        }

        /// <summary>Throws COMException, as Word does, where nothing may be inserted (a picture control).</summary>
        internal void CheckCanInsert()
        {
            var control = this as WordContentControl;
            if (control != null && control.Type != WdContentControlType.wdContentControlRichText)
                throw new COMException("Nothing can be inserted into a " + control.Type + " content control.");
        }
    }

    internal sealed class WordContentControl : Container, ContentControl
    {
        internal WordContentControl(Container parent, WdContentControlType type) : base(parent.Document)
        {
            Parent = parent;
            Type = type;
        }

        private string tag = "";

        internal Container Parent { get; }

        /// <summary>As in Word, a control of a closed document can no longer be read.</summary>
        public string Tag
        {
            get { return Document.DocumentWindow.Closed ? throw new COMException("The object has been deleted.") : tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Only Tag checks for a closed document; Title, LockContents, Type and the range stay
        /// readable in this stub, while Word throws "The object has been deleted" for any member.
        /// </summary>
        public string Title { get; set; } = "";
        public bool LockContents { get; set; }
        public WdContentControlType Type { get; }
        public ContentControl ParentContentControl => Parent as WordContentControl;
    }

    internal sealed class WordRange : Range
    {
        internal WordRange(Container container)
        {
            Container = container;
        }

        internal Container Container { get; }
        public ContentControls ContentControls => Container.Controls;

        public string Text
        {
            get => Container.AllText();
            set
            {
                var control = Container as WordContentControl;
                if (control != null && control.LockContents)
                    throw new COMException("The contents of this content control are locked.");
                // Controls below are dropped; a selection inside one moves out to here.
                var document = Container.Document;
                if (document.SelectionContainer.IsWithin(Container))
                    document.SelectionContainer = Container;
                if (document.EnteredControl != null && document.EnteredControl != Container && document.EnteredControl.IsWithin(Container))
                    document.EnteredControl = null;
                Container.Children.Clear();
                if (!string.IsNullOrEmpty(value))
                    Container.Children.Add(value);
            }
        }

        public void Select() => Container.Document.SelectionContainer = Container;
    }

    internal sealed class WordContentControls : ContentControls
    {
        private readonly Container container;

        internal WordContentControls(Container container)
        {
            this.container = container;
        }

        public IEnumerator GetEnumerator() => container.Descendants().ToList().GetEnumerator();

        /// <summary>Range missing or null: at the document's selection; a Range: at the end of it.</summary>
        public ContentControl Add(WdContentControlType Type, ref object Range)
        {
            Container at;
            if (!WordApplication.IsGiven(Range))
                at = container.Document.SelectionContainer;
            else if (Range is WordRange range && range.Container.Document == container.Document)
                at = range.Container;
            else
                throw new COMException("The range is not in this document.");
            at.CheckCanInsert();
            var control = new WordContentControl(at, Type);
            // The new control goes after the container's existing children, while Word places it
            // at the range itself, wrapping any content the range covers.
            at.Children.Add(control);
            return control;
        }
    }

    internal sealed class WordStoryRanges : StoryRanges
    {
        private readonly Range mainStory;

        internal WordStoryRanges(Range mainStory)
        {
            this.mainStory = mainStory;
        }

        /// <summary>
        /// Only the main text story is listed in this stub; Word also lists any headers, footers,
        /// footnotes and other stories the document has.
        /// </summary>
        public IEnumerator GetEnumerator() => new[] { mainStory }.GetEnumerator();
    }

    internal sealed class WordCustomXmlParts : CustomXMLParts
    {
        /// <summary>
        /// The list starts empty, whereas a Word document's CustomXMLParts already hold its
        /// built-in parts, such as the core document properties.
        /// </summary>
        internal List<WordCustomXmlPart> List { get; } = new List<WordCustomXmlPart>();
        public int Count => List.Count;
        public IEnumerator GetEnumerator() => List.ToList().GetEnumerator();

        public CustomXMLPart Add(string XML = "", object SchemaCollection = null)
        {
            string namespaceUri = "";
            if (!string.IsNullOrEmpty(XML))
            {
                try
                {
                    namespaceUri = XDocument.Parse(XML).Root.Name.NamespaceName;
                }
                catch (XmlException e)
                {
                    throw new COMException("The custom XML part is not well-formed: " + e.Message);
                }
            }
            var part = new WordCustomXmlPart(this, namespaceUri, XML ?? "");
            List.Add(part);
            return part;
        }
    }

    internal sealed class WordCustomXmlPart : CustomXMLPart
    {
        private readonly WordCustomXmlParts owner;

        internal WordCustomXmlPart(WordCustomXmlParts owner, string namespaceUri, string xml)
        {
            this.owner = owner;
            NamespaceURI = namespaceUri;
            XML = xml;
        }

        public string NamespaceURI { get; }
        public string XML { get; }
        public void Delete() => owner.List.Remove(this);
    }

    /// <summary>A document's window. Closed once its document is closed.</summary>
    internal sealed class WordWindow : Window
    {
        internal bool Closed { get; set; }
    }

    /// <summary>
    /// The stand-in's file format, plain UTF-8 XML:
    /// &lt;standInDocument&gt;&lt;body&gt; text and control elements &lt;/body&gt;
    /// &lt;customXmlParts&gt;&lt;part&gt; escaped XML &lt;/part&gt;...&lt;/customXmlParts&gt;&lt;/standInDocument&gt;,
    /// where &lt;text&gt; holds a run and &lt;control type tag title lock&gt; holds its own text and controls.
    /// </summary>
    internal static class DocumentFile
    {
        internal static void Write(WordDocument document, string file)
        {
            var root = new XElement("standInDocument",
                new XElement("body", WriteChildren(document.Body)),
                new XElement("customXmlParts", document.Parts.List.Select(p => new XElement("part", p.XML))));
            // Entitized so that Word's "\r" paragraph marks survive the round trip.
            var settings = new XmlWriterSettings
            {
                Indent = true,
                NewLineHandling = NewLineHandling.Entitize,
                Encoding = new UTF8Encoding(false),
            };
            try
            {
                using (var writer = XmlWriter.Create(file, settings))
                    root.Save(writer);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new COMException("Word could not save " + file + ": " + e.Message);
            }
        }

        /// <summary>Appends the file's body to the container, and its parts to parts unless that is null.</summary>
        internal static void Read(string file, Container into, WordCustomXmlParts parts)
        {
            try
            {
                var root = XDocument.Load(file, LoadOptions.PreserveWhitespace).Root;
                if (root.Name != "standInDocument")
                    throw new COMException(file + " is not a stand-in Word document.");
                var body = root.Element("body");
                if (body != null)
                    ReadChildren(body, into);
                if (parts != null)
                    foreach (var part in root.Elements("customXmlParts").Elements("part"))
                        parts.Add(part.Value);
            }
            catch (Exception e) when (!(e is COMException))
            {
                throw new COMException("Word could not open " + file + ": " + e.Message);
            }
        }

        private static IEnumerable<XElement> WriteChildren(Container container)
        {
            foreach (var child in container.Children)
            {
                var control = child as WordContentControl;
                if (control == null)
                    yield return new XElement("text", (string)child);
                else
                    yield return new XElement("control",
                        new XAttribute("type", control.Type.ToString()),
                        new XAttribute("tag", control.Tag ?? ""),
                        new XAttribute("title", control.Title ?? ""),
                        new XAttribute("lock", control.LockContents),
                        WriteChildren(control));
            }
        }

        private static void ReadChildren(XElement element, Container into)
        {
            foreach (var child in element.Elements())
            {
                if (child.Name == "text")
                {
                    into.Children.Add(child.Value);
                }
                else if (child.Name == "control")
                {
                    var type = (WdContentControlType)Enum.Parse(typeof(WdContentControlType), (string)child.Attribute("type"));
                    var control = new WordContentControl(into, type)
                    {
                        Tag = (string)child.Attribute("tag") ?? "",
                        Title = (string)child.Attribute("title") ?? "",
                        LockContents = (bool?)child.Attribute("lock") ?? false,
                    };
                    into.Children.Add(control);
                    ReadChildren(child, control);
                }
            }
        }
    }
}
