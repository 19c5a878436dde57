/*
 * Writes the message and stack trace of the exception given at construction, then those of each
 * inner exception in turn.
 */
using System;
using System.IO;

namespace Talrilor.SupportDataCollector.Provider
{
    class CrashInfoProvider : IInfoProvider
    {
        Exception exceptionThrown;

        public string Name { get { return "Crash info"; } }

        public CrashInfoProvider(Exception exceptionThrown)
        {
            this.exceptionThrown = exceptionThrown;
        }

        public void Collect(TextWriter writer)
        {
            WriteException(writer, exceptionThrown);
        }

        /// <summary>
        /// Recurses down the InnerException chain, so an exception that wraps two others prints
        /// three message and stack-trace blocks, outermost first.
        /// </summary>
        private void WriteException(TextWriter writer, Exception exception)
        {
            writer.WriteLine("Message: {0}", exception.Message);
            writer.WriteLine("Stack trace:\n{0}", exception.StackTrace);
            if(exception.InnerException != null)
            {
                writer.WriteLine("Inner exception:\n");
                WriteException(writer, exception.InnerException);
            }
        }
    }
}
