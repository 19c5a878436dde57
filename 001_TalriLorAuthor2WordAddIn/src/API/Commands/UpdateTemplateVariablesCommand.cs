/*
 * Replaces the template variables in the active document's metadata with a supplied set, then
 * writes the whole metadata into the document through the base command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class UpdateTemplateVariablesCommand : UpdateDocumentCommand
    {
        private readonly Dictionary<string, string> updatedMetadata;

        public UpdateTemplateVariablesCommand(Dictionary<string, string> updatedMetadata)
        {
            this.updatedMetadata = updatedMetadata;
        }

        public override void Execute(Document document)
        {
            UpdateMetadata(document);
            base.Execute(document);
        }

        public void UpdateMetadata(Document document)
        {
            IDictionary<string, string> metadata = ServiceLocator.AddInState.GetActiveDocumentMetaData();

            //Remove existing Template Variables (these have a suffix ending ':vartype')
            RemoveExistingVariables(metadata);

            // Runs after the removal, so re-supplied variable keys do not collide with the old
            // ones.
            foreach (var keypair in updatedMetadata)
                metadata.Add(keypair.Key, keypair.Value);
        }

        private static void RemoveExistingVariables(IDictionary<string, string> metadata)
        {
            // Example: the keys "rate:vartype", "rate:label" and "title" give the variable "rate",
            // and every key starting with "rate:" is then removed while "title" stays. Keys are
            // gathered into lists first so removal does not change the sequence being enumerated.
            var existingVariables = metadata.Where(k => k.Key.EndsWith(":vartype")).Select(k => k.Key.Substring(0, k.Key.IndexOf(":vartype", StringComparison.Ordinal))).ToList();

            foreach (var variableKey in existingVariables)
            {
                var recordsToRemove = metadata.Where(k => k.Key.StartsWith(string.Format("{0}:", variableKey))).ToList();
                foreach (var rec in recordsToRemove)
                    metadata.Remove(rec.Key);
            }
        }
    }
}
