using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.MobileFabric;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies
{
    /// <summary>
    /// Sends JSON requests to the MuleSoft gateway through the shared HttpService (same client,
    /// default and session headers). Error statuses do not throw: the reply body is read whatever
    /// the status, and an empty body gives null.
    /// </summary>
    public abstract class BaseService
    {
        protected BaseService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService)
        {
            DeviceInfoProvider = deviceInfoProvider;
            Session = session;
            LanguageProvider = languageProvider;
            HttpService = httpService;
        }

        protected IDeviceInfoProvider DeviceInfoProvider { get; }

        protected ISession Session { get; }

        protected ILanguageProvider LanguageProvider { get; }

        protected HttpService HttpService { get; }

        /// <summary>
        /// timeoutSeconds of 0 leaves the client's own timeout.
        /// </summary>
        protected async Task<T> GetAsync<T>(string path, NameValueCollection query = null, int timeoutSeconds = 0, Dictionary<string, string> headers = null) where T : BaseResponse
        {
            using (var response = await SendAsync(HttpMethod.Get, path, query, null, headers, timeoutSeconds))
            {
                return await ReadAsync<T>(response);
            }
        }

        protected async Task<dynamic> GetObjectAsync(string path, NameValueCollection query, int timeoutSeconds)
        {
            using (var response = await SendAsync(HttpMethod.Get, path, query, null, null, timeoutSeconds))
            {
                var body = await response.Content.ReadAsStringAsync();
                return string.IsNullOrWhiteSpace(body) ? null : JToken.Parse(body);
            }
        }

        protected async Task<TRes> PostAsync<TReq, TRes>(string path, TReq request, Dictionary<string, string> headers = null) where TRes : BaseResponse
        {
            using (var response = await SendAsync(HttpMethod.Post, path, null, request, headers))
            {
                return await ReadAsync<TRes>(response);
            }
        }

        protected async Task<TRes> PutAsync<TReq, TRes>(string path, TReq request, Dictionary<string, string> headers = null) where TRes : BaseResponse
        {
            using (var response = await SendAsync(HttpMethod.Put, path, null, request, headers))
            {
                return await ReadAsync<TRes>(response);
            }
        }

        protected async Task<TRes> PostAsyncWithNoContent<TReq, TRes>(string path, TReq request) where TRes : HttpResponseMessage =>
            (TRes)await SendAsync(HttpMethod.Post, path, null, request, null);

        protected async Task<TRes> PutAsyncWithNoContent<TReq, TRes>(string path, TReq request) where TRes : HttpResponseMessage =>
            (TRes)await SendAsync(HttpMethod.Put, path, null, request, null);

        protected async Task<TRes> PatchAsyncWithNoContent<TReq, TRes>(string path, TReq request) where TRes : HttpResponseMessage =>
            (TRes)await SendAsync(new HttpMethod("PATCH"), path, null, request, null);

        private Task<HttpResponseMessage> SendAsync(HttpMethod method, string path, NameValueCollection query, object request, Dictionary<string, string> headers, int timeoutSeconds = 0)
        {
            var parameters = query?.AllKeys.Where(key => query[key] != null).Select(key => Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(query[key])).ToList();
            if (parameters?.Count > 0)
            {
                path += "?" + string.Join("&", parameters);
            }

            var content = request == null ? null : new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            var cancellation = timeoutSeconds > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(timeoutSeconds)).Token : CancellationToken.None;
            return HttpService.SendAsync(method, path, content, headers, cancellation);
        }

        private static async Task<T> ReadAsync<T>(HttpResponseMessage response) where T : BaseResponse
        {
            var body = await response.Content.ReadAsStringAsync();
            var result = string.IsNullOrWhiteSpace(body) ? null : JsonConvert.DeserializeObject<T>(body);
            if (result != null)
            {
                result.HttpStatus = response.StatusCode;
                result.IsSuccessful = response.IsSuccessStatusCode;
            }

            return result;
        }
    }
}
