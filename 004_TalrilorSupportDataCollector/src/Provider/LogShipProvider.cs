/*
 * Appends the last 100 lines of a log file to the report. The file is opened with read-write
 * sharing, so it can be read while another process still holds it open for writing.
 */
namespace Talrilor.SupportDataCollector.Provider
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public class LogShipProvider : IInfoProvider
    {
        string logPath;

        public LogShipProvider(string logPath)
        {
            this.logPath = logPath;
        }

        public string Name { get { return string.Format("Log ship: {0}", logPath); } }

        private IEnumerable<string> ReadLogLinesShared(string path)
        {
            using (var file = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(file))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    yield return line;
                }
            }
        }

        public void Collect(TextWriter writer)
        {
            try
            {
                // The file is not opened yet, because the iterator opens it each time it is
                // enumerated. Count() reads the whole file once and the foreach reads it again,
                // and both happen inside the try.
                var logLines = ReadLogLinesShared(logPath);
                int count = logLines.Count();
                IEnumerable<string> lastLinesOfLog = logLines;
                if (count > 100)
                {
                    lastLinesOfLog = lastLinesOfLog.Skip(count - 100).Take(100);
                }
                writer.WriteLine();
                foreach (var line in lastLinesOfLog)
                {
                    writer.WriteLine(line);
                }
            }
            catch(Exception ex)
            {
                writer.WriteLine("Could not open log file: {0}", ex.Message);
            }
        }
    }
}
