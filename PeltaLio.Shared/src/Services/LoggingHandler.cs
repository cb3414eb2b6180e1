/*
 * A delegating HTTP handler that sits in front of an inner handler. SendAsync takes the request
 * and response content around the call to the inner handler and returns the response unchanged.
 * GetRequestContent copies a request body into memory and decodes it as ASCII text.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services
{
    public class LoggingHandler : DelegatingHandler
    {
        public LoggingHandler(HttpMessageHandler innerHandler) : base(innerHandler)
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var poop = request?.Content;
            var response = await base.SendAsync(request, cancellationToken);
            var content = response?.Content;

            return response;
        }


        private async Task<string> GetRequestContent(HttpRequestMessage request)
        {
            using (var stream = new MemoryStream())
            {
                await request.Content.CopyToAsync(stream);
                return Encoding.ASCII.GetString(stream.ToArray());
            }
        }
    }
}
