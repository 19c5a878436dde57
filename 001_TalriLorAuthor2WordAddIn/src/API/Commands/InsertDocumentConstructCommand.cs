/*
 * Builds and runs commands that insert a template construct into a Word document as a content
 * control. Each static factory fills the instance's metaData map with the construct's string
 * properties. Most factories set "type" directly, while chart and repeater take the whole map from
 * their model. Execute then allocates a short tag and places a control carrying that tag. It
 * copies every property into the document metadata under "tag:key" names, refreshes the control's
 * display, runs the base UpdateDocumentCommand step and raises the selection event.
 */
using log4net;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.Model;
using TalriLor.Author2.WordAddIn.UI;
using ContentControl = Microsoft.Office.Interop.Word.ContentControl;


namespace TalriLor.Author2.WordAddIn.API.Commands
{
    public class InsertDocumentConstructCommand : UpdateDocumentCommand
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(InsertDocumentConstructCommand));
        /// <summary>
        /// Construct properties keyed by plain names such as "type", "name" and "expr". Execute
        /// copies them into the document metadata with the tag prefixed.
        /// </summary>
        private Dictionary<string, string> metaData = new Dictionary<string, string>();

        public static InsertDocumentConstructCommand CreateSubTemplate(string name, string templateId)
        {
            Check.IsNotNullOrWhiteSpace(templateId, "templateId was null or whitespace");
            Check.IsNotNullOrWhiteSpace(name, "name was null or whitespace");
            InsertDocumentConstructCommand insertCommand = new InsertDocumentConstructCommand();
            insertCommand.metaData.Add("type", "subtemplate");
            insertCommand.metaData.Add("template-id", templateId);
            insertCommand.metaData.Add("name", name);
            return insertCommand;
        }

        public static InsertDocumentConstructCommand CreateCondition(string name, string expr)
        {
            Check.IsNotNullOrWhiteSpace(expr, "expr was null or whitespace");
            Check.IsNotNull(name, "name was null");
            InsertDocumentConstructCommand insertCommand = new InsertDocumentConstructCommand();
            insertCommand.metaData.Add("name", name);
            insertCommand.metaData.Add("type", "condition");
            insertCommand.metaData.Add("expr", expr);
            return insertCommand;
        }

        public static InsertDocumentConstructCommand CreateLocked(string name)
        {
            InsertDocumentConstructCommand insertCommand = new InsertDocumentConstructCommand();
            insertCommand.metaData.Add("name", name);
            insertCommand.metaData.Add("type", "lockedarea");
            return insertCommand;
        }

        public static InsertDocumentConstructCommand CreateValue(string name, string expr, string format)
        {
            Check.IsNotNullOrWhiteSpace(expr, "expr was null or whitespace");
            InsertDocumentConstructCommand insertCommand = new InsertDocumentConstructCommand();
            insertCommand.metaData.Add("name", name);
            insertCommand.metaData.Add("type", "value");
            insertCommand.metaData.Add("expr", expr);
            insertCommand.metaData.Add("fmt", format);
            return insertCommand;
        }

        /// <summary>
        /// Replaces metaData with ChartModel.ToMetadata(), so that map must hold the "type" entry
        /// that placement reads. A "chart" type yields a picture control.
        /// </summary>
        public static ICommand CreateChart(ChartModel chartModel)
        {
            Check.IsNotNullOrWhiteSpace(chartModel.CategoryExpression, "expr was null or whitespace");
            Check.IsNotNull(chartModel.Name, "name was null");
            return new InsertDocumentConstructCommand {metaData = chartModel.ToMetadata()};
        }

        public static ICommand CreateImage(string name, string expr)
        {
            Check.IsNotNullOrWhiteSpace(expr, "expr was null or whitespace");
            Check.IsNotNull(name, "name was null");
            InsertDocumentConstructCommand insertCommand = new InsertDocumentConstructCommand();
            insertCommand.metaData.Add("name", name);
            insertCommand.metaData.Add("type", "image");
            insertCommand.metaData.Add("expr", expr);
            return insertCommand;
        }

        public static InsertDocumentConstructCommand CreateRepeater(RepeaterModel model)
        {
            Check.IsNotNullOrWhiteSpace(model.Expression, "expr was null or whitespace");
            Check.IsNotNull(model.Name, "name was null");
            return new InsertDocumentConstructCommand {metaData = model.ToMetadata()};
        }


        public static InsertDocumentConstructCommand CreatePrompt(PromptType promptType, string name, string prompt, string expr)
        {
            Check.IsNotNullOrWhiteSpace(prompt, "prompt was null or whitespace");

            string type = null;
            string selectionType = null;
            // Condition gives "condition-prompt" with no selection type. SingleSelect and
            // MultipleSelect both give "select-prompt" and are told apart by selection-type
            // "Single" or "Multi". Any other value calls Check.Panic with type still null.
            switch (promptType)
            {
                case PromptType.Condition:
                    type = "condition-prompt";
                    break;
                case PromptType.SingleSelect:
                    type = "select-prompt";
                    selectionType = "Single";
                    break;
                case PromptType.MultipleSelect:
                    type = "select-prompt";
                    selectionType = "Multi";
                    break;
                default:
                    Check.Panic("Unknown case");
                    break;
            }

            InsertDocumentConstructCommand insertCommand = new InsertDocumentConstructCommand();
            insertCommand.metaData.Add("name", name);
            insertCommand.metaData.Add("type", type);
            insertCommand.metaData.Add("prompt", prompt);
            // Only select prompts store selection-type and expr, so an expr passed with
            // PromptType.Condition is not stored.
            if (!string.IsNullOrEmpty(selectionType))
            {
                insertCommand.metaData.Add("selection-type", selectionType);
                insertCommand.metaData.Add("expr", expr);
            }
            return insertCommand;
        }

        /// <summary>
        /// Joins tag and property name with a colon. Tag "456789ab" and "expr" give
        /// "456789ab:expr", which ties the entry to the control whose Tag is "456789ab".
        /// </summary>
        private static string GenerateKey(string tag, string keyName)
        {
            Check.IsNotNullOrWhiteSpace(tag, "tag was null or whitespace");
            Check.IsNotNullOrWhiteSpace(keyName, "keyName was null or whitespace");
            return string.Format("{0}:{1}", tag, keyName);
        }

        /// <summary>
        /// Picks an 8-character tag whose "tag:type" key is absent from the document metadata, so
        /// the new construct's entries cannot clash with an existing construct's type entry.
        /// </summary>
        public static string AllocateTag(IAddInState state, Document document)
        {
            Check.IsNotNull(state, "state was null");
            Check.IsNotNull(document, "document was null");
            IDictionary<string, string> data = GetMetaData(state, document);
            Check.IsNotNull(data, "Metadata returned from GetMetaData was null");
            const int safeLoopLimit = 20;
            for (int i = safeLoopLimit; i > 0; i--)
            {
                // Guid.ToString() yields the 36-character hyphenated form, so the substring below
                // keeps characters 28 to 35, the last 8 hex digits. The loop allows 20 tries.
                string tag = Guid.NewGuid().ToString();
                // use part of GUID so that tag name is shorter and more manageable on the task pane
                tag = tag.Substring(tag.Length - 8, 8);
                string newKey = GenerateKey(tag, "type");
                if (!data.ContainsKey(newKey))
                {
                    return tag;
                }
            }
            // Reached only after 20 collisions. If Check.Panic returns, the caller gets null.
            Check.Panic("Safe loop count exceeded");
            return null;
        }

        /// <summary>
        /// The tag is allocated before placement so that the control's Tag and the metadata key
        /// prefix match. Metadata is written only once placement succeeds.
        /// </summary>
        public override void Execute(Document document)
        {
            Check.IsNotNull(document, "document");
            IAddInState state = ServiceLocator.AddInState;
            string tag = AllocateTag(state, document);
            ContentControl cc;

            cc = PlaceOnDocumentSurface(document, tag);

            // Placement hit a COM error and nothing was written to metadata, so the allocated tag
            // is simply dropped.
            if (cc == null)
            {
                return;
            }

            IDictionary<string, string> documentMetaData = GetMetaData(state, document);

            // For a value construct tagged "456789ab" this adds "456789ab:name", "456789ab:type",
            // "456789ab:expr" and "456789ab:fmt".
            foreach (KeyValuePair<string, string> data in metaData)
            {
                // Need to generate a key that will correlate with the placed control
                documentMetaData.Add(GenerateKey(tag, data.Key), data.Value);
            }

            // Called after the entries are added so that it receives this control's metadata. The
            // select event is raised last, after the base update.
            StaticFunctions.UpdateContentControlDisplay(documentMetaData, cc);
            base.Execute(document);
            state.RaiseContentControlSelect(cc);
        }

        ///<summary>Places a content control on the document and uses tag as its Tag property.</summary>
        private ContentControl PlaceOnDocumentSurface(Document document, string tag)
        {
            ContentControl cc = null;
            Check.IsNotNull(document, "document was null");
            Check.IsNotNull(metaData, "metaData was null");
            WdContentControlType contentControlType;
            object range;

            try
            {
                // Only COMException is caught, so a KeyNotFoundException from a missing "type"
                // entry reaches the caller.
                string type = metaData["type"];
                // Image and chart constructs get a picture control, and every other type gets a
                // rich-text control. Type.Missing, passed by ref, omits Word's optional range
                // argument.
                if (type == "image" || type == "chart")
                {
                    contentControlType = WdContentControlType.wdContentControlPicture;
                    range = Type.Missing;
                    cc = document.ContentControls.Add(contentControlType, ref range);
                }
                else
                {
                    contentControlType = WdContentControlType.wdContentControlRichText;
                    range = Type.Missing;
                    cc = document.ContentControls.Add(contentControlType, ref range);
                }
                cc.Tag = tag;
                return cc;
            }
            catch (COMException e)
            {
                // Logged, not rethrown. The null return makes Execute stop before touching
                // metadata.
                Log.Warn("Error placing content control on document surface", e);
            }
            return null;
        }
    }
}
