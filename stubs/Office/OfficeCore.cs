// Stand-in for Office Core (Microsoft.Office.Core, office.dll), which can't be had here: custom XML
// parts and the ribbon control size, only as far as the add-in uses them. OfficeStandIn.WordDocument
// keeps the parts.
using System.Collections;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize
    {
        RibbonControlSizeRegular = 0,
        RibbonControlSizeLarge = 1,
    }

    /// <summary>Enumerates the document's CustomXMLPart objects in the order they were added.</summary>
    public interface CustomXMLParts : IEnumerable
    {
        int Count { get; }
        /// <summary>Adds a part holding the XML; COMException when it is not well-formed.</summary>
        CustomXMLPart Add(string XML = "", object SchemaCollection = null);
    }

    public interface CustomXMLPart
    {
        /// <summary>The root element's namespace, "" when it has none.</summary>
        string NamespaceURI { get; }
        string XML { get; }
        void Delete();
    }
}
