/*
 * Base for service proxies that share one Flurl client per base URL. The constructor installs a
 * global error hook that reports call exceptions to CrashLogger, then gets the client. GetRequest
 * builds each request from that client with optional headers and a 30-second timeout.
 */
using Flurl.Http;
using Flurl.Http.Configuration;
using PeltaLio.Shared.Helpers;
using System.Collections.Generic;
using System.Net.Http;

namespace PeltaLio.Shared.Services.Ras.Proxies
{
    public abstract class BaseService
    {
        protected IFlurlClient Client { get; }

        public BaseService(string url)
        {
            // FlurlHttp.Configure changes global settings, so this assignment replaces the OnError
            // handler for every Flurl call.
            FlurlHttp.Configure(settings => settings.OnError = HandleFlurlError);
            Client = new PerBaseUrlFlurlClientFactory().Get(url);
        }

        protected IFlurlRequest GetRequest(Dictionary<string, string> headers = null)
        {
            var client = Client;
            if (headers != null)
            {
                foreach (var header in headers.Keys)
                {
                    client = client.WithHeader(header, headers[header]);
                }
            }

            // The int overload of WithTimeout takes seconds.
            return client.Request().WithTimeout(30);
        }

        private void HandleFlurlError(FlurlCall call)
        {
            CrashLogger.TrackError(call.Exception);
        }
    }
}
