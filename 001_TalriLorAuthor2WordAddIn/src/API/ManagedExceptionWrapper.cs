/*
 * Runs a piece of UI-facing code and turns any exception into a logged error and a message box.
 * Both show the same short generated id, so a user's report can be matched to the log entry.
 */
using System;
using log4net;
using log4net.Config;
using System.Windows.Forms;

namespace TalriLor.Author2.WordAddIn.API
{
    public static class ManagedExceptionWrapper
    {
        private static ILog Log = LogManager.GetLogger(typeof(ManagedExceptionWrapper));

        public static void Wrap(Action code)
        {
            try
            {
                code();
            }
            catch (Exception exception)
            {
                var errorId = ErrorIdGenerator.GenerateErrorId();

                var message = string.Format("ManagedExceptionWrapper caught exception: {0}", errorId);
                Log.Error(message, exception);

                MessageBox.Show(
                    string.Format("An error occured with ID {0}. Please contact support for help with this error.", errorId),
                    Properties.Resources.AddInTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }
}
