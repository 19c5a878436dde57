/*
 * Serializes a document's add-in metadata into a custom XML part, replacing any earlier part with
 * the same namespace so the key/value pairs are stored inside the document. GetMetaData returns
 * the in-memory dictionary for the document and stamps it with the running assembly's version on
 * each call. Execute reads that dictionary and rebuilds the XML from it. Subclasses can override
 * Execute to change the metadata before calling the base implementation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;


namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class UpdateDocumentCommand : ICommand
    {
        public virtual void Execute(Document document)
        {
            Check.IsNotNull(document, "document was null");
            Check.IsNotNull(document.CustomXMLParts, "document.CustomXMLParts was null");
            
            IAddInState state = ServiceLocator.AddInState;
            
            //Delete Existing Custom MetaData
            CustomXMLPart oldCustomXmlPart = document.CustomXMLParts.Cast<CustomXMLPart>()
                .SingleOrDefault(s => s.NamespaceURI == "urn:talrilor-document-metadata");

            IDictionary<string,string> metadata = GetMetaData(state, document);

            // Output shape: a metadata root holding one p element per pair, each with a k child
            // for the key and a v child for the value, all in this namespace and in dictionary
            // order.
            XNamespace ns = "urn:talrilor-document-metadata";
            var xDocument = new XDocument(
                new XElement(ns + "metadata",
                    from pair in metadata
                    select new XElement(ns + "p",
                                new XElement(ns + "k", pair.Key),
                                new XElement(ns + "v", pair.Value)
                                ))); 
            
            
            // The old part is removed only after the new XML is built and just before the add,
            // which keeps at most one part per namespace; the SingleOrDefault lookup above throws
            // if more than one is present.
            if(oldCustomXmlPart!=null) oldCustomXmlPart.Delete();
            document.CustomXMLParts.Add(xDocument.ToString());  
        }

        private static void AddDefaultMetaData(IDictionary<string, string> md)
        {
            // New metadata starts with format "1" and the current plugin version.
            md.Add("__version", "1");
            SetPluginVersion(md);
        }

        /// <summary>
        /// Add this document to our meta-data structure if it does not already exist.
        /// Set the 'plugin version' of the document to the version of the current assemly.
        /// This is what ties the document to the current version of the IO add-in for word.
        /// </summary>
        public static IDictionary<string, string> GetMetaData(IAddInState state, Document document)
        {
            Check.IsNotNull(document, "document was null");
            Check.IsNotNull(state, "state was null");
            Check.IsNotNull(state.MetaData, "metaData is not null");

            Dictionary<Document, IDictionary<string, string>> metaData = state.MetaData;
            if (metaData.ContainsKey(document))
            {
                IDictionary<string, string> md = metaData[document];
                SetPluginVersion(md);
                return md;
            }
            Check.Panic("Metadata is missing");
            var orderedDictionary = new OrderedDictionary<string, string>();
            AddDefaultMetaData(orderedDictionary);
            metaData.Add(document, orderedDictionary);
            return orderedDictionary;
        }

        private static void SetPluginVersion(IDictionary<string, string> metadata)
        {
            var pluginVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (metadata.ContainsKey("__pluginVersion"))
            {
                metadata["__pluginVersion"] = pluginVersion;
            }
            else
            {
                metadata.Add("__pluginVersion", pluginVersion);
            }
        }
    }
}
