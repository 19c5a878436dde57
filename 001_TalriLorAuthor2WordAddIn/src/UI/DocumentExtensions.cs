/*
 * Saves a Word document under a file name, picking the save call from the running Word's version
 * string after logging it. The version string is matched as exact text against a fixed set of
 * cases. Anything not listed, including later releases, falls to the default branch and SaveAs2.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace TalriLor.Author2.WordAddIn.UI
{
    public static class DocumentExtensions
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(DocumentExtensions));

        /// <summary>
        /// SaveAs2000 was depreciated in Word 2010 and so will still use it for older versions of Office
        /// but use the new SaveAs2 from Word 2010 onwards
        /// </summary>
        public static void VersionSafeSaveAs(this Document document, string fileName)
        {
            // The version is a string such as "12.0", and the cases below compare whole strings,
            // so a value like "12" or "12.0.1" would not match them and would take the default
            // branch.
            string wordVersion = document.Application.Version;
            Log.InfoFormat("Word version detected as {0}", wordVersion);
            switch (wordVersion)
            {
                case "7.0": // Microsoft Word 95
                case "8.0": // Microsoft Word 97
                case "9.0": // Microsoft Word 2000
                case "10.0": // Microsoft Word 2002
                    // Each Type.Missing fills one optional COM argument so Word uses its own
                    // default; only the file name is given. This call passes ten such
                    // placeholders.
                    document.SaveAs2000(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    break;
                case "11.0": // Microsoft Word 2003
                case "12.0": //Microsoft Word 2007
                    // SaveAs takes fifteen placeholders after the file name.
                    document.SaveAs(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                          Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                          Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    break;
                default:
                    // Every unlisted version string, e.g. "14.0", lands here; SaveAs2 takes
                    // sixteen placeholders, one more than SaveAs.
                    document.SaveAs2(fileName, System.Type.Missing, System.Type.Missing, System.Type.Missing,
                         System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
                         System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
                         System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
                         System.Type.Missing);
                    break;
            }
        }
    }
}
