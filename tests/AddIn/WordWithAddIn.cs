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
        static WordWithAddIn()
        {
            Word = new WordApplication();
            AddIn = AddInLoader.Load(Word, typeof(ThisAddIn).Assembly);
        }

        public static WordApplication Word { get; private set; }

        public static LoadedAddIn AddIn { get; private set; }

        /// <summary>
        /// The ribbon button of that name.
        /// </summary>
        public static StandInRibbonButton RibbonButton(string name)
        {
            return AddIn.Ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items).OfType<StandInRibbonButton>().Single(b => b.Name == name);
        }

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
        /// Leaves the shipped schema and formats in the add-in's cache, as signing in does.
        /// </summary>
        public static void CacheSchemaAndFormats()
        {
            var version = typeof(ThisAddIn).Assembly.GetName().Version;
            var folder = TalriLor.Author2.WordAddIn.API.StaticFunctions.GetApplicationDirectory();
            File.Copy(Path.Combine(DataFolder, "schema.xsd"), Path.Combine(folder, "AuthorSchema_" + version + ".xsd"), true);
            File.Copy(Path.Combine(DataFolder, "formats.json"), Path.Combine(folder, "Formats_" + version + ".json"), true);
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
        /// Runs the action, and drives the dialog of type T that it opens, once it is shown.
        /// </summary>
        public static void WithDialog<T>(Action run, Action<T> drive) where T : Form
        {
            Exception failed = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    try
                    {
                        drive(dialog);
                    }
                    catch (Exception ex)
                    {
                        failed = ex;
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                run();
            }
            finally
            {
                timer.Dispose();
            }
            if (failed != null)
            {
                throw new InvalidOperationException("Driving the dialog failed", failed);
            }
        }

        /// <summary>
        /// A control of the form, found by its name.
        /// </summary>
        public static T Find<T>(this Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Waits, keeping the dialogs responsive, until the condition holds.
        /// </summary>
        public static void WaitUntil(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                if (DateTime.Now > until)
                {
                    throw new TimeoutException();
                }
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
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
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().DeclaringType == typeof(MessageBox)).ToList())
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
