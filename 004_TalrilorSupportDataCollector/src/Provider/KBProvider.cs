/*
 * Lists the titles of Windows Update history entries through the Microsoft.Update.Session COM
 * object, using late binding through dynamic.
 */
namespace Talrilor.SupportDataCollector.Provider
{
    using System;
    using System.IO;

    class KBProvider : IInfoProvider
    {
        public KBProvider() { }

        public string Name { get { return "Applied KB patches"; } }

        public void Collect(TextWriter writer)
        {
            dynamic session = Activator.CreateInstance(Type.GetTypeFromProgID("Microsoft.Update.Session"));
            var searcher = session.CreateUpdateSearcher();
            // Asks for at most 2048 history entries, starting at index 0.
            var history = searcher.QueryHistory(0, 2048);
            for (var i = 0; i < history.Count; i++)
            {
                writer.WriteLine(history[i].Title);
            }
        }
    }
}
