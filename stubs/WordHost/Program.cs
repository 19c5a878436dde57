// The stand-in Word program, since Word can't run here: it creates the stand-in Word application,
// loads the add-in named by the "AddIn" setting as Word's add-in runtime would (start-up, ribbons,
// task panes), opens the file given (or a new blank document) and shows one window for it.
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OfficeStandIn;

namespace WordHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var word = new WordApplication();
            var addInPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["AddIn"]);
            var addIn = AddInLoader.Load(word, Assembly.LoadFrom(addInPath));

            var document = args.Length > 0 ? word.OpenDocument(args[0]) : word.NewDocument();
            Application.Run(new HostForm(word, addIn, document));
            addIn.Shutdown();
        }
    }
}
