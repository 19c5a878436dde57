/*
 * Checks the desktop agent's conversation with its server and how it routes messages. The first
 * test plays the server on an HttpListener on a worker thread, answering the initiating message
 * with three messages and the agent's next request with an empty envelope, after which Enter
 * returns. A timer drives the dialogs the agent shows modally while the conversation runs. The
 * routing test checks that server-bound messages pass through, client-bound ones go to every
 * resolved handler of their type, and a message with no handler throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using TalriLor.IO.Contracts.DesktopAgent;
using TalriLor.IO.Contracts.DesktopAgent.ClickOnce;
using TalriLor.IO.Contracts.DesktopAgent.Invu;
using TalriLor.IO.Contracts.DesktopAgent.Notepad;
using TalriLor.IO.Contracts.DesktopAgent.UI;
using TalriLor.IO.DesktopAgent.Client;
using Xunit;

namespace TalriLor.Tests.DesktopAgent
{
    public class ConversationTests
    {
        [Fact]
        public void TheAgentHoldsAConversationWithTheServer()
        {
            var id = Guid.NewGuid();
            var received = new List<WireData>();
            var listener = new HttpListener();
            // The address of the tests' App.config.
            listener.Prefixes.Add("http://127.0.0.1:5089/nio/desktopagent/");
            listener.Start();
            // Enter blocks the test thread, so the server runs on a worker; each pass takes one
            // request, records its decoded envelope and answers with the next prepared envelope.
            var server = Task.Run(() =>
            {
                var answers = new[]
                {
                    new WireData { Messages = new List<BaseMessage>
                    {
                        new NotificationMessage { Text = "Quote ready", CorrelationId = id },
                        new InvuWriteFileMessage { Content = Encoding.UTF8.GetBytes("unhandled"), CorrelationId = id },
                        new OpenNotepadMessage { Text = "Notes", CorrelationId = id }
                    } },
                    new WireData()
                };
                foreach (var answer in answers)
                {
                    var context = listener.GetContext();
                    using (var reader = new StreamReader(context.Request.InputStream))
                        received.Add(WireData.DeserializeFromJson(reader.ReadToEnd()));
                    var body = Encoding.UTF8.GetBytes(answer.SerializeToJson());
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            var shown = new List<string>();
            // The timer fires while the agent's modal dialogs pump messages on this thread: a form
            // without a NoteTextBox is recorded by its title and closed, and the notepad is
            // recorded by its text, which is then extended and saved.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    var note = form.Controls["NoteTextBox"];
                    shown.Add(note == null ? form.Text : note.Text);
                    if (note == null)
                    {
                        form.Close();
                        continue;
                    }
                    note.Text += " - call back Monday";
                    ((Button)form.Controls["SaveButton"]).PerformClick();
                }
            };
            timer.Start();

            try
            {
                // Enter runs the whole conversation and returns only after it ends.
                EntryPoint.Enter("nio:" + id);
            }
            finally
            {
                // The listener is closed even if Enter throws, so the fixed port is free for the
                // next test.
                timer.Dispose();
                listener.Close();
            }

            // The server task finishing shows both answers were taken, so the agent made both
            // requests.
            Assert.True(server.IsCompleted);
            // The notification's message box, then the notepad with the text sent.
            Assert.Equal(new[] { "IO desktop agent", "Notes" }, shown);
            var initiate = Assert.IsType<InitiateConversationMessage>(Assert.Single(received[0].Messages));
            Assert.Equal(id, initiate.CorrelationId);
            // The second request carries the notepad's save with the edited text and the same
            // correlation id, tying it to the conversation.
            var save = Assert.IsType<SaveNotepadMessage>(Assert.Single(received[1].Messages));
            Assert.Equal("Notes - call back Monday", save.Text);
            Assert.Equal(id, save.CorrelationId);
        }

        [Fact]
        public void AQueryThatNamesNoConversationStartsNone()
        {
            var id = Guid.NewGuid();
            var handler = new ActivationHandler();

            // Nothing starts for a null or empty query, a nio: prefix with no id or a non-Guid id,
            // or a Guid under another scheme.
            foreach (var query in new[] { null, "", "nio:", "nio:42", "iodta:" + id })
            {
                Assert.Empty(handler.HandleMessage(new ActivationMessage { UrlData = query }));
            }
            // Only nio: followed by a Guid produces the initiating message, carrying that Guid.
            var initiate = Assert.IsType<InitiateConversationMessage>(Assert.Single(handler.HandleMessage(new ActivationMessage { UrlData = "nio:" + id })));
            Assert.Equal(id, initiate.CorrelationId);
            // Nothing listens on the configured address: the run ends before any request.
            EntryPoint.Enter("");
        }

        /// <summary>
        /// Answers a notification with one server-bound and one client-bound message, so routing
        /// exercises both paths.
        /// </summary>
        private class ReplyingHandler : IHandles<NotificationMessage>
        {
            public List<BaseMessage> HandleMessage(NotificationMessage message)
            {
                return new List<BaseMessage>
                {
                    new SaveNotepadMessage { Text = "to the server" },
                    new OpenNotepadMessage { Text = "handled here too" }
                };
            }
        }

        /// <summary>
        /// Echoes an opened notepad's text as a save, making each handler call visible in the
        /// routed result.
        /// </summary>
        private class NotepadEcho : IHandles<OpenNotepadMessage>
        {
            public List<BaseMessage> HandleMessage(OpenNotepadMessage message)
            {
                return new List<BaseMessage> { new SaveNotepadMessage { Text = message.Text } };
            }
        }

        [Fact]
        public void MessagesGoWhereTheirDestinationPoints()
        {
            // This replaces the shared locator's container, so the router sees only these
            // handlers, two of them for OpenNotepadMessage.
            ServiceLocator.SetContainer(new AgentContainer(new ReplyingHandler(), new NotepadEcho(), new NotepadEcho()));
            var router = new MessageRouter();
            var serverBound = new InitiateConversationMessage();

            // A server-bound message comes back as the very same instance.
            Assert.Same(serverBound, Assert.Single(router.Route(serverBound)));
            // Client-bound replies are handled here, by every handler of their type.
            Assert.Equal(new[] { "to the server", "handled here too", "handled here too" },
                router.Route(new NotificationMessage()).Cast<SaveNotepadMessage>().Select(m => m.Text));
            // This container holds no handler for an Invu write-file message, so routing it
            // throws.
            Assert.Throws<UnhandledMessageException>(() => router.Route(new InvuWriteFileMessage { Content = new byte[0] }));
        }
    }
}
