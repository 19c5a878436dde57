/*
 * Collects helpers used across the Word add-in: locating the local data folder, building
 * per-control metadata keys, finding the task pane for a document, extracting the last segment of
 * an expression, and rewriting a content control's placeholder text and title from its metadata.
 * Metadata lives in a flat dictionary whose keys are "tag:key", as produced by GetMetaDataKey.
 * UpdateContentControlDisplay depends on that layout and on the Constants type values. TrimTitle
 * caps every title it produces at 64 characters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Word = Microsoft.Office.Interop.Word;
using Office = Microsoft.Office.Tools;

namespace TalriLor.Author2.WordAddIn.API
{
    public static class StaticFunctions
    {
        /// <summary>
        /// Returns LocalApplicationData\TalriLor and creates the folder on first use.
        /// </summary>
        public static string GetApplicationDirectory()
        {
            String localApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

            string authorDirectory = Path.Combine(localApplicationData, "TalriLor");
            if (!Directory.Exists(authorDirectory))
            {
                Directory.CreateDirectory(authorDirectory);
            }

            return authorDirectory;
        }

        /// <summary>
        /// Tag "c1" and key "name" give "c1:name". This is the one key layout that the metadata
        /// dictionary uses.
        /// </summary>
        public static string GetMetaDataKey(string tag, string key)
        {
            return tag + ":" + key;
        }

        /// <summary>
        /// Returns the add-in task pane whose window is this document's active window, or null if
        /// there is no such pane.
        /// </summary>
        public static Office.CustomTaskPane GetDocumentTaskPane(Word.Document document)
        {
            Office.CustomTaskPaneCollection paneCollection = Globals.ThisAddIn.CustomTaskPanes;

            Office.CustomTaskPane taskPane = null;

            for (int i = 0; i < paneCollection.Count; ++i)
            {
                // A pane whose window is gone throws a COMException. It is skipped so that the
                // search can go on to the remaining panes.
                try
                {
                    if (paneCollection[i].Window == document.ActiveWindow)
                    {
                        taskPane = paneCollection[i];
                        break;
                    }
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // do nothing, paneCollection[i].Window throws exception if 
                    // for some reason the window doesn't exist 
                }
            }

            return taskPane;
        }

        /// <summary>
        /// Returns the last "/"-prefixed segment without its predicates, or an empty string if
        /// there is no match. Text containing no slash always gives an empty string.
        /// </summary>
        public static String LastTextComponentOf(String text)
        {
            Match match = RegexLibrary.LastPropertyInExpression.Match(text);

            if (!match.Success)
            {
                return string.Empty;
            }

            return match.Groups[1].Value;
        }

		/// <summary>
		/// Rewrites a control's placeholder text and title from the metadata stored under its tag.
		/// A control with no type entry is left untouched.
		/// </summary>
		public static void UpdateContentControlDisplay(IDictionary<string, string> metaData, Word.ContentControl contentControl)
		{
            var tag = contentControl.Tag;
            var expression = string.Empty;

            var typeKey = GetMetaDataKey(tag, Constants.KEY_TYPE);
            if (!metaData.ContainsKey(typeKey)) return;
            // Once a type entry exists, a name entry is required too. Otherwise this dictionary
            // read throws.
            var name = metaData[GetMetaDataKey(tag, Constants.KEY_NAME)];

            // For a value control named "Total", the text becomes "<Total>" and the title becomes
            // "value: 'Total'". The contents are unlocked first so that the text can be replaced.
            if (metaData[typeKey] == Constants.TYPE_VALUE)
            {
                contentControl.LockContents = false;
                contentControl.Range.Text = $"<{name}>";
            }
            // Subtemplate controls get "<snippet:name>" without unlocking. Any other type keeps
            // its existing text and only has its title updated.
            if (metaData[typeKey] == Constants.TYPE_SUBTEMPLATE)
			{
				contentControl.Range.Text = $"<snippet:{name}>";
            }

            contentControl.Title = TrimTitle(metaData[GetMetaDataKey(tag, Constants.KEY_TYPE)] + ": '" + metaData[GetMetaDataKey(tag, Constants.KEY_NAME)] + "'");

			if (expression != string.Empty)
			{
				contentControl.Title = TrimTitle(contentControl.Title + ": " + expression);
			}
        }

        /// <summary>
        /// Titles of up to 64 characters are returned unchanged. A 70-character title becomes its
        /// first 61 characters plus "...", which is 64 in total.
        /// </summary>
        public static string TrimTitle(string title)
        {
            if (title.Length <= 64) return title;
            return title.Substring(0, 61) + "...";
        }

        public static string GetVersionString()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
