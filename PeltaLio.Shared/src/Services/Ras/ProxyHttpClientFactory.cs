/*
 * Flurl client factory whose message handlers route every request through a web proxy at the
 * address given to the constructor.
 */
using Flurl.Http.Configuration;
using System.Net;
using System.Net.Http;

namespace PeltaLio.Shared.Services.Ras
{
    public class ProxyHttpClientFactory : DefaultHttpClientFactory
    {
        private string _address;

        public ProxyHttpClientFactory(string address)
        {
            _address = address;
        }

        public override HttpMessageHandler CreateMessageHandler()
        {
            return new HttpClientHandler
            {
                Proxy = new WebProxy(_address),
                UseProxy = true,
            };
        }
    }
}
