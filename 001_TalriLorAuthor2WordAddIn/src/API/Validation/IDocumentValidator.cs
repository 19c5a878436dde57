/*
 * Checks a Word document with its metadata and appends problems to the error list the caller
 * supplies.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Validation
{
    public interface IDocumentValidator
    {
        void Validate(Document doc, IDictionary<string, string> metaData, List<ValidationError> errorList);
    }
}
