/*
 * Downloads a template by id, copies its metadata into the target document under freshly allocated
 * control tags, inserts the template's content at the current selection, and then retags the
 * inserted content controls to match. The template bytes pass through a temporary file. That file
 * is first opened as a hidden document so its metadata can be read from add-in state, then closed,
 * and then inserted with InsertFile. The merged metadata is written into the document at the end
 * through UpdateDocumentCommand.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TalriLor.Author2.WordAddIn.Properties;
using Word = Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class EmbedDocumentCommand : ICommand
    {
        private int templateId;

        /// <summary>
        /// Ids must be positive, and the private constructor forces every instance to be created
        /// through this check.
        /// </summary>
        public static EmbedDocumentCommand Create(int templateId)
        {
            Check.IsTrue(templateId > 0, "templateId was zero");
            return new EmbedDocumentCommand { templateId = templateId };
        }

        private EmbedDocumentCommand() { }

        public void Execute(Word.Document document)
        {
            // GetTempFileName creates an empty file, so it is deleted on the failure path as well
            // as at the end.
            string filePath = Path.GetTempFileName();
            IWebApiRestClient webApiClient = ServiceLocator.WebApiRestClient;
            IAddInState state = ServiceLocator.AddInState;
            Word.Application application = Globals.ThisAddIn.Application;

            Response<string> response = webApiClient.GetTemplate(GetTemplateRequest.Create(state.Token, templateId));
            if (!response.IsSuccessful)
            {
                File.Delete(filePath);
                MessageBox.Show(response.Message, Resources.AddInTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            File.WriteAllBytes(filePath, response.RawBytes);

            Word.Documents wordDocuments = application.Documents;
            
            Word.Document templateDoc = wordDocuments.OpenNoRepairDialog(filePath, false, AddToRecentFiles: false, Visible: false, OpenAndRepair: false);
            
            var newTags = new Dictionary<string,string>();
            // Example: the template key "c3:label" has source tag "c3". The first time "c3" is
            // seen it is mapped to an allocated tag, say "c9", and the entry is stored as
            // "c9:label". Keys starting with "__" are bookkeeping entries and are not copied. Keys
            // without a colon are copied unchanged.
            foreach (KeyValuePair<string, string> entry in state.MetaData[templateDoc])
            {
                string key = entry.Key;
                if (!key.StartsWith("__"))
                {
                    if (key.Contains(":"))
                    {
                        string sourceTag = key.Substring(0, key.IndexOf(':'));
                        if (!newTags.ContainsKey(sourceTag))
                        {
                            string tag = InsertDocumentConstructCommand.AllocateTag(state, document);
                            newTags.Add(sourceTag, tag);
                        }
                        key = key.Replace(sourceTag, newTags[sourceTag]);
                    }
                    state.MetaData[document].Add(key, entry.Value);
                }
            }

            ((Word._Document) templateDoc).Close(false);

            // The hidden template document is closed before its file is inserted, and the tag
            // rewrite below runs only after the insertion has created the new controls.
            Globals.ThisAddIn.Application.Selection.InsertFile(filePath, ConfirmConversions: false, Link: false, Attachment: false);

            foreach (var storyRange in document.StoryRanges)
            {
                foreach (Word.ContentControl control in ((Word.Range) storyRange).ContentControls)
                {
                    if (newTags.ContainsKey(control.Tag))
                    {
                        control.Tag = newTags[control.Tag];
                    }
                }
            }
            File.Delete(filePath);
            state.DoCommand(new UpdateDocumentCommand());
        }
    }
}
