/*
 * These tests exercise sign-in, token renewal, saving, snippet insertion and web API calls against
 * the IoServer process that IoStandIn starts. xUnit creates a new instance for each test. The
 * constructor points the environment at that server, opens a template copy, and marks the user
 * signed in with a token from IoStandIn.SignIn. Dispose clears the login and token and closes the
 * document. Background and OnAUiThread decide which thread a call runs on, and the sign-in replies
 * depend on that choice. Tests that swap ServiceLocator.AuthClient restore it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.API.Commands;
using TalriLor.Author2.WordAddIn.API.Impl;
using TalriLor.Author2.WordAddIn.UI;
using Xunit;
using static TalriLor.Tests.AddIn.WordWithAddIn;

namespace TalriLor.Tests.AddIn
{
    /// <summary>
    /// The add-in's sign-in and web API calls against the IO stand-in.
    /// </summary>
    public class IoServerTests : IDisposable
    {
        /// <summary>
        /// Being expression-bodied, this reads ServiceLocator.AddInState afresh on every access
        /// rather than holding one instance.
        /// </summary>
        private IAddInState state => ServiceLocator.AddInState;
        private readonly Document document;

        public IoServerTests()
        {
            IoStandIn.Select();
            document = OpenTemplateCopy();
            // The signed-in state is set before the token, the same order the add-in's commands
            // receive them in.
            state.DoCommand(new SetAuthenticationStateCommand(true, "Demo User"));
            state.DoCommand(new SetAuthenticationTokenCommand(IoStandIn.SignIn()));
        }

        public void Dispose()
        {
            state.IsLoggedIn = false;
            state.Token = null;
            Word.CloseDocument(document);
        }

        /// <summary>
        /// Runs a call as the add-in's background workers do, off the thread that holds the
        /// dialogs (the sign-in library's replies would wait for that thread).
        /// </summary>
        private static T Background<T>(Func<T> call)
        {
            // Task.Run uses a thread-pool thread, which has no WinForms synchronization context.
            // Result blocks until the call ends and wraps any exception in an AggregateException.
            return System.Threading.Tasks.Task.Run(call).Result;
        }

        /// <summary>
        /// Runs a call as a dialog's button does: on a thread whose synchronization context is
        /// WinForms', within a time limit.
        /// </summary>
        private static T OnAUiThread<T>(Func<T> call)
        {
            // A TaskCompletionSource carries the result or the exception back from the new thread
            // to the test thread.
            var result = new System.Threading.Tasks.TaskCompletionSource<T>();
            var thread = new System.Threading.Thread(() =>
            {
                // The context is set on the new thread itself, before call runs, so any
                // continuation inside call is posted to a WinForms context.
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    result.SetResult(call());
                }
                catch (Exception ex)
                {
                    // The exception is caught here so that result.Task.Result rethrows it on the
                    // test thread, wrapped in an AggregateException.
                    result.SetException(ex);
                }
            }) { IsBackground = true };
            // WinForms code expects a single-threaded apartment.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // Join waits at most 20 seconds, so a call that hangs fails the test instead of
            // blocking it. IsBackground keeps a stuck thread from holding the process open.
            Assert.True(thread.Join(TimeSpan.FromSeconds(20)), "The call did not complete");
            return result.Task.Result;
        }

        private static string Download(Token token, int templateId)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + token.AccessToken);
                // This fetches the template's raw body with the bearer token, outside the add-in's
                // own client, so the test sees what the server stored.
                return System.Threading.Tasks.Task.Run(() => client.GetStringAsync(IoStandIn.BaseUrl + "/api/v1/templates/" + templateId + "/download")).Result;
            }
        }

        private void InsertSnippet(string insertAs)
        {
            Word.LeaveContentControl(document);
            WithDialog<InsertSnippetForm>(() => state.DoCommand(new InsertSnippetCommand()), form =>
            {
                var categories = form.Find<ComboBox>("CategoriesComboBox");
                var templates = form.Find<ListBox>("TemplatesListBox");
                // The categories and templates load in the background. Waiting for both lists to
                // fill comes before selecting index 0 for that reason.
                WaitUntil(() => categories.Items.Count > 0 && templates.Items.Count > 0);
                templates.SelectedIndex = 0;
                // The tests pass either Reference or Content, and that choice decides whether the
                // snippet is linked or copied in.
                form.Find<ComboBox>("InsertAsComboBox").Text = insertAs;
                form.Find<Button>("InsertButton").PerformClick();
            });
        }

        [Fact]
        public void SaveUploadsTheTemplateAndTheNextDownloadReturnsIt()
        {
            Word.LeaveContentControl(document);
            state.DoCommand(InsertDocumentConstructCommand.CreateLocked("Terms of business"));

            // Saving shows exactly one message box, which is counted and closed.
            Assert.Equal(1, ClosingMessageBoxes(() => state.DoCommand(new SaveCommand())));

            Assert.Contains("Terms of business", Download(state.Token, 1));
            // The second download must match the saved file on disk character for character, which
            // shows the upload was stored whole.
            Assert.Equal(File.ReadAllText(document.FullName), Download(state.Token, 1));
        }

        [Fact]
        public void ASnippetInsertedAsAReferenceNamesTheTemplate()
        {
            // The category changes again while the templates of the first are still being fetched.
            var expired = -1;
            WithDialog<InsertSnippetForm>(() => state.DoCommand(new InsertSnippetCommand()), form =>
            {
                var categories = form.Find<ComboBox>("CategoriesComboBox");
                WaitUntil(() => categories.Items.Count > 0);
                var category = (Category)categories.Items[0];
                // The categories become the first real one plus an id 99 named Empty. Selecting
                // index 1 starts a fetch, and switching back to index 0 happens while that fetch
                // may still be running.
                categories.DataSource = new[] { category, new Category { Id = 99, Name = "Empty" } };
                categories.SelectedIndex = 1;

                // A fetch whose session has expired says so.
                state.Token = new Token { AccessToken = "expired", RefreshToken = "expired" };
                expired = ClosingMessageBoxes(() =>
                {
                    categories.SelectedIndex = 0;
                    // The wait cursor turning off marks the end of the fetch, so every message box
                    // it raises falls inside the count.
                    WaitUntil(() => !form.UseWaitCursor);
                });
                form.Close();
            });
            Assert.Equal(1, expired);
            // Sign-in and a fresh token are set again after the expired session, before a real
            // insertion.
            state.DoCommand(new SetAuthenticationStateCommand(true, "Demo User"));
            state.DoCommand(new SetAuthenticationTokenCommand(IoStandIn.SignIn()));
            InsertSnippet("Reference");

            var snippet = document.ContentControls.Cast<ContentControl>().Last();
            var metadata = state.MetaData[document];
            Assert.Equal("subtemplate", metadata[snippet.Tag + ":type"]);
            Assert.Equal("Policy table", metadata[snippet.Tag + ":name"]);
            // A reference inserts placeholder text naming the template, not the template's
            // content.
            Assert.Equal("<snippet:Policy table>", snippet.Range.Text);
        }

        [Fact]
        public void ASnippetInsertedAsContentBringsItsControlsAndMetadata()
        {
            var before = document.ContentControls.Cast<ContentControl>().ToList();

            InsertSnippet("Content");

            // Except removes the controls that existed before, leaving only the new ones in
            // collection order.
            var added = document.ContentControls.Cast<ContentControl>().Except(before).ToList();
            var metadata = state.MetaData[document];
            Assert.Equal(new[] { "repeater", "value", "value" }, added.Select(c => metadata[c.Tag + ":type"]));
            // The repeater comes first, and the first value is nested inside it.
            Assert.Same(added[0], added[1].ParentContentControl);
            Assert.Equal("/FactFind/Policies/Policy", metadata[added[0].Tag + ":expr"]);
            // No metadata key beginning with s000 is left in this document's metadata.
            Assert.DoesNotContain(metadata.Keys, k => k.StartsWith("s000"));

            // A template that can't be downloaded is reported and adds nothing.
            Assert.Equal(1, ClosingMessageBoxes(() => state.DoCommand(EmbedDocumentCommand.Create(99))));
            Assert.Equal(before.Count + added.Count, document.ContentControls.Cast<ContentControl>().Count());
        }

        [Fact]
        public void ARefreshedTokenReplacesTheOldOne()
        {
            var old = state.Token;

            // The refresh runs on a background thread, for the reason given on Background.
            var refreshed = Background(() => new AuthClient().RefreshToken(old));

            Assert.True(refreshed.IsSuccessful);
            Assert.NotEqual(old.AccessToken, refreshed.Data.AccessToken);
            Assert.True(new WebApiRestClient().Schema(SchemaRequest.Create(refreshed.Data)).IsSuccessful);
            // The refresh token is used up.
            Assert.False(Background(() => new AuthClient().RefreshToken(old)).IsSuccessful);
        }

        [Fact]
        public void TheWebApiListsAndDownloadsWithTheToken()
        {
            var client = new WebApiRestClient();
            var token = state.Token;

            // The schema's document element holds an element whose name attribute is FactFind, the
            // data source's root.
            Assert.Equal("FactFind", client.Schema(SchemaRequest.Create(token)).Data.Schema.DocumentElement.SelectSingleNode("*").Attributes["name"].Value);
            // Formats are keyed first by type name and then by format code: decimal, then C, gives
            // Currency.
            Assert.Equal("Currency", client.Formats(FormatsRequest.Create(token)).Data["decimal"]["C"]);
            // Sub categories are asked for with the data source FactFind, and exactly one is
            // expected.
            var categories = client.Categories(CategoryListRequest.Create(token, CategoryType.Sub, "FactFind")).Data;
            var category = Assert.Single(categories.Items);
            Assert.Equal("Client snippets", category.Name);
            var template = Assert.Single(client.Templates(TemplateListRequest.Create(token, category.Id)).Data.Items);
            Assert.Equal("Policy table", template.Name);
            Assert.Contains("Policy table", client.GetTemplate(GetTemplateRequest.Create(token, template.Id)).Data);
        }

        [Fact]
        public void AnExpiredTokenIsRenewedOnceThenTheUserIsSignedOut()
        {
            var client = new WebApiRestClient();
            // Only the access token is spoiled. The real refresh token is kept so that one renewal
            // can succeed.
            var expired = new Token { AccessToken = "expired", RefreshToken = state.Token.RefreshToken };

            // Renewal on a thread with the WinForms context succeeds, and the renewed token
            // replaces the state's token.
            Assert.True(OnAUiThread(() => client.Schema(SchemaRequest.Create(expired))).IsSuccessful);
            Assert.NotEqual("expired", state.Token.AccessToken);

            // Its refresh token is used up now, so a second renewal is refused and signs the user out.
            var refused = Background(() => client.Schema(SchemaRequest.Create(expired)));
            Assert.StartsWith("Your session has expired", refused.Message);
            Assert.False(state.IsLoggedIn);
            // The user is marked signed in again so that the next case starts from a signed-in
            // state.
            state.IsLoggedIn = true;

            var authClient = ServiceLocator.AuthClient;
            // With RejectedRefresh, renewal reports success, but its token is still refused. The
            // call therefore fails, the user is signed out, and LoginStateChanged fires exactly
            // once.
            ServiceLocator.AuthClient = new RejectedRefresh();
            var signedOut = 0;
            EventHandler handler = (s, e) => signedOut++;
            state.LoginStateChanged += handler;
            try
            {
                var response = Background(() => client.Schema(SchemaRequest.Create(expired)));
                Assert.False(response.IsSuccessful);
                Assert.StartsWith("Your session has expired", response.Message);
                Assert.False(state.IsLoggedIn);
                Assert.Equal(1, signedOut);
            }
            finally
            {
                state.LoginStateChanged -= handler;
                ServiceLocator.AuthClient = authClient;
            }
        }

        /// <summary>
        /// A sign-in whose renewed token the web API does not accept either.
        /// </summary>
        private class RejectedRefresh : IAuthClient
        {
            /// <summary>
            /// RequestToken throws because only refreshing is expected on this path.
            /// </summary>
            public Response<Token> RequestToken() { throw new NotSupportedException(); }
            public Response<Token> RefreshToken(Token token) { return new Response<Token> { IsSuccessful = true, Data = new Token { AccessToken = "rejected", RefreshToken = "rejected" } }; }
        }

        [Fact]
        public void TheSchemaAndFormatsAreFetchedOnceThenReadFromTheCache()
        {
            var schemas = ServiceLocator.SchemaProvider;
            var formats = ServiceLocator.FormatsProvider;
            // Both caches are cleared so that the first reads below must go to the server while
            // the user is signed in.
            schemas.ClearCachedSchema();
            formats.ClearCachedFormats();

            Assert.NotNull(schemas.GetSchema());
            Assert.Equal(3, formats.GetFormats().Count);
            // After signing out, the same results still come back, so they are being served from
            // the caches.
            state.IsLoggedIn = false;

            Assert.NotNull(schemas.GetSchema());
            Assert.Equal(3, formats.GetFormats().Count);
            schemas.ClearCachedSchema();
            // Once the schema cache is cleared while signed out, no schema can be fetched and
            // GetSchema returns null.
            Assert.Null(schemas.GetSchema());
        }

        [Fact]
        public void LogInOpensTheSignInWindowAndClosingItLeavesTheUserSignedOut()
        {
            state.DoCommand(new LogOutCommand());
            string shown = null;
            // The timer callback runs on a thread-pool thread. ToList takes a snapshot of
            // OpenForms, the window's title is recorded only on the first match, and BeginInvoke
            // runs Close on the window's own thread.
            System.Threading.TimerCallback closeSignIn = _ =>
            {
                var window = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Name == "authoraddin" && f.Visible);
                if (window != null && shown == null)
                {
                    shown = window.Text;
                    window.BeginInvoke(new Action(window.Close));
                }
            };

            // The timer fires every 200 ms while LoginCommand blocks, and it is disposed once the
            // command returns after the window has closed.
            using (new System.Threading.Timer(closeSignIn, null, 200, 200))
            {
                state.DoCommand(new LoginCommand());
            }

            Assert.Equal("Authenticating ...", shown);
            Assert.False(state.IsLoggedIn);
        }

        [Fact]
        public void SigningInTwiceIsRefusedAndSigningOutClearsTheUser()
        {
            // LoginCommand throws InvalidOperationException when the user is already signed in.
            Assert.Throws<InvalidOperationException>(() => state.DoCommand(new LoginCommand()));

            state.DoCommand(new LogOutCommand());

            Assert.False(state.IsLoggedIn);
            Assert.Null(state.Token);
            Assert.Equal(string.Empty, state.UserDisplayName);
        }
    }
}
