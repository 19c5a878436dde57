/*
 * Starts the agent: enables the operating system's default TLS versions, hooks a global crash
 * handler, configures log4net, then rewrites a single "iodta:" argument into an "nio:" query for
 * Client.EntryPoint.Enter.
 */
using System;
using System.IO;
using log4net;
using log4net.Config;

namespace TalriLor.IO.DesktopAgent
{
	public class DesktopAgentEntryPoint
	{
		private const string LogFileName = "desktop-agent.log";
		private const string LaunchProtocol = "iodta:";
		private static bool log4netConfigured = false;
		private static readonly ILog Log = LogManager.GetLogger(typeof(DesktopAgentEntryPoint));

		[STAThread]
		public static void Main(string[] args)
		{
			AppContext.SetSwitch("Switch.System.Net.DontEnableSystemDefaultTlsVersions", false);
			// Hooked before logging is set up, so a failure inside Configure still reaches the
			// fallback file.
			AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

			// Ensure that the log is set up
			XmlConfigurator.Configure();
			log4netConfigured = true;

			string arg = string.Empty;

			// Zero arguments, or more than one, leave the query empty.
			if (args.Length == 1)
			{
				arg = args[0];
			}

			//Remove iodta
			if (arg.StartsWith(LaunchProtocol))
			{
				// Example: "iodta:open" becomes "open" here, then "nio:open" on the next line.
				arg = arg.Substring(LaunchProtocol.Length);
				arg = "nio:" + arg;
			}

			Log.InfoFormat("Activating agent with query \"{0}\"", arg);

			Client.EntryPoint.Enter(arg);
		}

		private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			var ex = (Exception)e.ExceptionObject;

			// If the logger has been set up already log the exception
			if (log4netConfigured)
			{
				Log.Fatal("Fatal global exception:", ex);
			}
			else
			{
				// Otherwise write to file
				var message = string.Format("FATAL EXCEPTION:\nMessage: {0} \nSite: {1}\nStack:\n{2}\n", ex.Message, ex.TargetSite.ToString(), ex.StackTrace);

				// Fallback used before log4net is configured: appends a plain report to a file in
				// the roaming application data folder.
				File.AppendAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), LogFileName), message);
			}
		}
	}
}
