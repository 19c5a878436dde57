/*
 * Checks that the support data collector form sends its report over HTTP and shows the outcome.
 * SendOnceShown waits for the modal form, clicks Send, records the heading and result text, and
 * closes it. One test points the on-demand handler at a local listener and checks the path and
 * body it receives; the other builds the form with true as its second argument against a port
 * nothing listens on and checks that the error is shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Talrilor.SupportDataCollector;
using Talrilor.SupportDataCollector.Provider;
using Talrilor.SupportDataCollector.UI;
using Xunit;

namespace TalriLor.Tests.SupportDataCollector
{
    public class CollectorFormTests
    {
        /// <summary>
        /// Binding to port 0 lets the OS pick a free port, read back from the endpoint before the
        /// socket is released.
        /// </summary>
        private static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        /// <summary>
        /// Waits for the modal collector form, clicks Send, and returns what the form then shows.
        /// </summary>
        private static Func<string> SendOnceShown(Action showModal)
        {
            // Stays null if the form never appears; the returned Func reads it only after
            // showModal has returned.
            string shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<CollectorForm>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                timer.Stop();
                ((Button)form.Controls["SendButton"]).PerformClick();
                // Heading and result are joined with a bar, which the tests use to tell the result
                // text from the heading.
                shown = form.Controls["HeadingLabel"].Text + "|" + form.Controls["ResultTextBox"].Text;
                ((Button)form.Controls["CloseButton"]).PerformClick();
            };
            timer.Start();
            // Blocks until the form closes; the timer keeps firing meanwhile because the modal
            // loop pumps messages.
            showModal();
            timer.Dispose();
            return () => shown;
        }

        [Fact]
        public void TheOnDemandReportIsSentToTheSelectedEnvironment()
        {
            var port = FreePort();
            var listener = new HttpListener();
            // The listener prefix needs a trailing slash, while the handler is given the base
            // address without one.
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            var received = Task.Run(() =>
            {
                var context = listener.GetContext();
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                var reply = System.Text.Encoding.UTF8.GetBytes("stored as report-1");
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
                // The body is URL-decoded and put after the path, so one string shows where the
                // report was posted and its form field name.
                return context.Request.Url.AbsolutePath + "?" + WebUtility.UrlDecode(body);
            });

            try
            {
                var shown = SendOnceShown(() => CollectorApi.OnDemandHandler(string.Format("http://127.0.0.1:{0}", port)))();

                // Waits up to ten seconds for the listener task before reading its result.
                Assert.True(received.Wait(TimeSpan.FromSeconds(10)));
                Assert.StartsWith("/nio/supportdata/submit?report=", received.Result);
                Assert.Contains("==== Operating system information ==== ", received.Result);
                // The server's reply text is what the form shows as its result.
                Assert.EndsWith("|stored as report-1", shown);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void ACrashReportShowsTheErrorWhenTheServiceIsDown()
        {
            // Sets the static address directly, to a port nothing listens on, so the send fails.
            CollectorApi.selectedEnvIoWebAppUrl = string.Format("http://127.0.0.1:{0}", FreePort());
            var providers = new List<IInfoProvider> { new FrameworkVersionProvider() };

            var shown = SendOnceShown(() => new CollectorForm(providers, true).ShowDialog())();

            // The heading speaks of an error, and the result after the bar gives why the send
            // failed.
            Assert.Contains("stopped because of an error", shown);
            Assert.Contains("|The report could not be sent: ", shown);
        }
    }
}
