using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using IdentityModel.OidcClient.Browser;

namespace TalriLor.Author2.WordAddIn.Browser
{
    /// <summary>
    /// The sign-in window: a modal form holding a web browser that shows the identity server's
    /// pages, until a navigation reaches the end URL. Closing the window cancels the sign-in.
    /// </summary>
    public class WinFormsWebView : IBrowser
    {
        private readonly string clientId;
        private readonly string title;
        private readonly int width;
        private readonly int height;

        public WinFormsWebView(string clientId, string title, int width, int height)
        {
            this.clientId = clientId;
            this.title = title;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Must run on an STA thread with a message loop; the window is shown modally there.
        /// </summary>
        public Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = new BrowserResult { ResultType = BrowserResultType.UserCancel };

            using (var form = new Form { Name = clientId, Text = title, Width = width, Height = height, StartPosition = FormStartPosition.CenterScreen })
            using (var browser = new WebBrowser { Dock = DockStyle.Fill })
            {
                browser.Navigating += (sender, e) =>
                {
                    if (e.Url.AbsoluteUri.StartsWith(options.EndUrl, StringComparison.OrdinalIgnoreCase))
                    {
                        // The redirect carries the authorization response; it is not loaded.
                        e.Cancel = true;
                        result = new BrowserResult { ResultType = BrowserResultType.Success, Response = e.Url.AbsoluteUri };
                        form.Close();
                    }
                };
                form.Controls.Add(browser);
                form.Shown += (sender, e) => browser.Navigate(options.StartUrl);
                form.ShowDialog();
            }

            return Task.FromResult(result);
        }
    }
}
