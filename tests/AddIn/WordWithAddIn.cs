using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using OfficeStandIn;
using TalriLor.Author2.WordAddIn;

namespace TalriLor.Tests.AddIn
{
    /// <summary>
    /// The stand-in Word with the add-in loaded as Word loads it: once a process, since the add-in
    /// keeps its services in statics.
    /// </summary>
    internal static class WordWithAddIn
    {
        private static readonly Lazy<WordApplication> word = new Lazy<WordApplication>(() =>
        {
            var application = new WordApplication();
            AddInLoader.Load(application, typeof(ThisAddIn).Assembly);
            return application;
        });

        public static WordApplication Word { get { return word.Value; } }

        public static string DataFolder
        {
            get
            {
                var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(folder.FullName, "TalriLor.sln")))
                {
                    folder = folder.Parent;
                }
                return Path.Combine(folder.FullName, "stubs", "IoServer", "data");
            }
        }

        /// <summary>
        /// Opens a copy of the shipped template, so that a test may change and save it.
        /// </summary>
        public static Document OpenTemplateCopy()
        {
            var copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(Path.Combine(DataFolder, "templates", "1.xml"), copy);
            return Word.OpenDocument(copy);
        }

        /// <summary>
        /// Runs the action while closing each message box it shows; returns how many were shown.
        /// </summary>
        public static int ClosingMessageBoxes(Action action)
        {
            var shown = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    shown++;
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }
    }
}
