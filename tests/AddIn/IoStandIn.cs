/*
 * IoStandIn's static constructor runs once, on first use. It takes a free loopback port, copies
 * the data folder into a new temporary folder (skipping supportdata and uploads), starts
 * IoServer.dll under dotnet with that URL and folder, and polls the OpenID configuration until the
 * server answers. Select points the add-in's environment at the server. SignIn runs an
 * authorization-code exchange with PKCE and returns the access and refresh tokens.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using TalriLor.Author2.WordAddIn.API;
using TalriLor.Author2.WordAddIn.UI.Config;
using Xunit;

namespace TalriLor.Tests.AddIn
{
    /// <summary>
    /// The IO server stand-in (stubs/IoServer), started once on a free port of this machine with a
    /// copy of its data, and the add-in pointed at it.
    /// </summary>
    internal static class IoStandIn
    {
        public static readonly string BaseUrl;
        public static readonly string DataFolder;
        private static readonly Process server;

        static IoStandIn()
        {
            // Port 0 makes the operating system choose a free port. The listener is stopped at
            // once so the server process can bind to that port.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();

            DataFolder = Path.Combine(Path.GetTempPath(), "iostandin-" + Guid.NewGuid().ToString("N"));
            // Contains tests the whole path, so any file with supportdata or uploads anywhere in
            // its path is left out. Each test run therefore starts without earlier uploads.
            foreach (var file in Directory.GetFiles(WordWithAddIn.DataFolder, "*", SearchOption.AllDirectories).Where(f => !f.Contains("supportdata") && !f.Contains("uploads")))
            {
                // The + 1 skips the path separator after the source folder, leaving the relative
                // path to recreate under DataFolder.
                var copy = Path.Combine(DataFolder, file.Substring(WordWithAddIn.DataFolder.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }

            var dll = Path.Combine(WordWithAddIn.DataFolder, "..", "bin", "Debug", "net10.0", "IoServer.dll");
            server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" --urls {1} --DataFolder \"{2}\"", dll, BaseUrl, DataFolder))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(dll)
            });
            // Standard output is redirected, read asynchronously and discarded.
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            // The server is killed when the test process exits, because nothing else stops it.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();

            using (var client = new HttpClient())
            {
                // The loop polls up to about 100 times, 200 ms apart, roughly 20 seconds in all.
                // When i reaches 100 the exception filter no longer matches, so the error escapes
                // and the type initializer fails.
                for (var i = 0; ; i++)
                {
                    try
                    {
                        client.GetStringAsync(BaseUrl + "/identity/.well-known/openid-configuration").Wait();
                        break;
                    }
                    catch (AggregateException) when (i < 100)
                    {
                        System.Threading.Thread.Sleep(200);
                    }
                }
            }
        }

        /// <summary>
        /// Points the add-in's selected environment at the stand-in.
        /// </summary>
        public static void Select()
        {
            // The add-in's services exist once it is loaded.
            Assert.NotNull(WordWithAddIn.Word);
            // Every service URL is derived from BaseUrl: the web app at the root, the web API
            // under /api/, and identity under /identity.
            ServiceLocator.EnvironmentProvider.Selected = new TalriLorEnvironment
            {
                Name = "Custom",
                DisplayName = "Custom",
                IoWebAppUrl = BaseUrl,
                WebApiUrl = BaseUrl + "/api/",
                IdentityServerUrl = BaseUrl + "/identity"
            };
        }

        /// <summary>
        /// Signs in over plain HTTP, as the sign-in window would: the authorize endpoint's code,
        /// with PKCE, exchanged at the token endpoint.
        /// </summary>
        public static Token SignIn()
        {
            // Off the test thread: its WinForms synchronization context would hold the replies.
            return System.Threading.Tasks.Task.Run(() => SignInOverHttp()).Result;
        }

        private static Token SignInOverHttp()
        {
            // Two GUIDs in N format give 64 hexadecimal characters, within the 43 to 128
            // characters PKCE allows for a verifier.
            var verifier = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            string challenge;
            using (var sha = SHA256.Create())
            {
                // The S256 challenge is the SHA-256 of the verifier in base64url, with padding
                // stripped and + and / replaced by - and _.
                challenge = Convert.ToBase64String(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            }

            // Redirects are turned off so that the authorize response's Location header, which
            // carries the code, can be read directly.
            using (var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            {
                var authorize = client.GetAsync(BaseUrl + "/identity/connect/authorize?client_id=authoraddin&response_type=code&scope=openid%20offline_access&state=s1&nonce=n1"
                    + "&redirect_uri=http%3A%2F%2Flocalhost%2Fauthoraddin&code_challenge=" + challenge + "&code_challenge_method=S256").Result;
                // The code is picked from the redirect's query string by name and is unescaped
                // before it is posted.
                var code = authorize.Headers.Location.Query.TrimStart('?').Split('&').Select(p => p.Split('=')).First(p => p[0] == "code")[1];
                var token = client.PostAsync(BaseUrl + "/identity/connect/token", new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "authorization_code" },
                    { "code", Uri.UnescapeDataString(code) },
                    { "redirect_uri", "http://localhost/authoraddin" },
                    { "client_id", "authoraddin" },
                    { "code_verifier", verifier }
                })).Result.Content.ReadAsStringAsync().Result;
                // Only access_token and refresh_token are read from the JSON reply. Any other
                // fields are ignored.
                var json = JObject.Parse(token);
                return new Token { AccessToken = (string)json["access_token"], RefreshToken = (string)json["refresh_token"] };
            }
        }
    }
}
