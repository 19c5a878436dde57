/*
 * Posts a support report to the selected environment's web app as a single form field named
 * "report" and returns the server's reply decoded as UTF-8.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace Talrilor.SupportDataCollector.Client
{
    public class DefaultClient : IClient
    {
        private static string Endpoint = String.Empty;
        private static readonly Encoding transportEncoding = Encoding.UTF8;
        public string Send(string data)
        {
            // The endpoint is rebuilt on every send, so a changed environment URL applies to the
            // next call.
            Endpoint = CollectorApi.selectedEnvIoWebAppUrl + "/nio/supportdata/submit";
            using (var client = new WebClient())
            {
                var values = new NameValueCollection();
                values.Add("report", data);
                var response = client.UploadValues(Endpoint, values);
                return transportEncoding.GetString(response);
            }
        }
    }
}
