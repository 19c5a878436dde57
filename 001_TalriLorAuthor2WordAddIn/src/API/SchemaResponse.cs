/*
 * Holds the schema returned by the server as an XML document.
 */
using System.Xml;

namespace TalriLor.Author2.WordAddIn.API
{
    public class SchemaResponse
    {
		public XmlDocument Schema { get; set; }
	}
}
