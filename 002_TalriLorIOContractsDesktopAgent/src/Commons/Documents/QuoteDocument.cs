/*
 * Holds one document's path, kind, text content and name parts, with an id drawn once per instance
 * from a new GUID.
 */
using System;

namespace TalriLor.IO.Contracts.DesktopAgent.Commons.Documents
{

    [Serializable]
    public class QuoteDocument
    {
        private Guid id;

        public QuoteDocument()
        {
            id = Guid.NewGuid();
        }

        public string FilePath { get; set; }

        public DocumentType DocumentType { get; set; }

        public string DocumentContent { get; set; }

        public string FileName { get; set; }

        public string FileExtension { get; set; }

        public string FileDisplayName { get; set; }

        /// <summary>
        /// Read-only: formats the constructor's GUID as 32 hex digits without hyphens.
        /// </summary>
        public string Id { get { return id.ToString("N"); } }
    }
}
