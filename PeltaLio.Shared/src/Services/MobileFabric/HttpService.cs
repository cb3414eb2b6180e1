/*
 * Sends requests to the mobile fabric and MuleSoft back ends through one shared HttpClient, whose
 * cookie jar keeps server cookies between calls. The constructor reads the client credentials,
 * then InitClient builds the handler, the client and the default headers. SetDefaultHeaders builds
 * each request's URL from the chosen base setting and adds the per-request session, trace and
 * custom headers. PostAsync form-encodes a request object with GetEncodedStringContent, sends it
 * and deserializes the JSON body into a BaseResponse subtype, while SendAsync hands back the raw
 * response for MuleSoft calls. UpdateClientId and UpdateClientSecret replace the credential
 * headers on the shared client after it is built.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;                     // For SemaphoreSlim
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Services.MobileFabric
{
    /// <summary>
    /// Http Communicator for handling Mobile Fabric
    /// </summary>
    public class HttpService : INetworkCredentialsProvider
    {
        /// <summary>
        /// The first three names are set once as client defaults, and the other three are added to
        /// each request in SetDefaultHeaders.
        /// </summary>
        private const string APP_VERSION_HEADER = "X-App-Version";
        private const string CLIENT_ID_HEADER = "Client_Id";
        private const string CLIENT_SECRET_HEADER = "Client_Secret";
        private const string TRACE_ID_HEADER = "Trace-Id";
        private const string X_MOBILE_AUTHORIZATION = "X-Mobile-Authorization";
        private const string AUTH_ID = "Auth-Id";


        /// <summary>
        /// One serializer is reused for every response body that PostAsync reads.
        /// </summary>
        private readonly JsonSerializer _serializer = new JsonSerializer();
        private delegate Task<HttpResponseMessage> ClientMethod(HttpRequestMessage requestMessage);

        private readonly IDeviceInfoProvider _deviceInfoProvider;

        private readonly ISession _session;

        private readonly IAppSettingsProvider _appSettingsProvider;

        /// <summary>
        /// InitClient replaces these three together; the handler shares _cookieJar, so cookies set
        /// by any response are sent on later requests and can be read back in PostAsync.
        /// </summary>
        private HttpClient _client;
        private CookieContainer _cookieJar;
        private HttpClientHandler _clientHandler;

        /// <summary>
        /// These values are sent as the Client_Id and Client_Secret default headers, and the Update
        /// methods change them after construction.
        /// </summary>
        private string _muleSoftClientId;
        private string _muleSoftClientSecret;

        //This semaphore ensures only a single default header update is in progress
        private SemaphoreSlim _nextMFLogonSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// HttpService constructor
        /// </summary>
        /// <param name="deviceInfoProvider">Device information provider</param>
        public HttpService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, IAppSettingsProvider appSettingsProvider)
        {
            _deviceInfoProvider = deviceInfoProvider;
            _appSettingsProvider = appSettingsProvider;

            _session = session;
            // An empty or missing entry falls back to a fixed default value, so the credential
            // fields always hold a non-empty value.
            _muleSoftClientId = languageProvider["MuleSoftClientId"];
            if (string.IsNullOrEmpty(_muleSoftClientId))
            {
                _muleSoftClientId = "YOUR_MULESOFT_CLIENT_ID";
            }

            _muleSoftClientSecret = languageProvider["MuleSoftClientSecret"];
            if (string.IsNullOrEmpty(_muleSoftClientSecret))
            {
                _muleSoftClientSecret = "YOUR_MULESOFT_CLIENT_SECRET";
            }

            // Must run after the credentials are read, because AddDefaultHeaders copies them into
            // the default headers.
            InitClient();
        }

        /// <summary>
        /// Builds a fresh cookie jar, handler and client, so calling it again drops all stored
        /// cookies; the credential headers are rebuilt from the current field values, so values set
        /// through the Update methods are kept.
        /// </summary>
        public async void InitClient()
        {
            int timeout = 30;

            _cookieJar = new CookieContainer();

            HttpClientHandler clientHandler = new HttpClientHandler
            {
                CookieContainer = _cookieJar,
                UseCookies = true,
            };
            _clientHandler = clientHandler;

            // SetDefaultHeaders gives each request a full URL, so this base does not resolve
            // request paths; SetSessionToken uses it as the cookie's URI. The 30-second timeout
            // applies to every send on this client.
            HttpClient client = new HttpClient(clientHandler)
            {
                BaseAddress = new Uri(_appSettingsProvider.GetSetting<string>(AppSettingName.MobileFabricBaseUrl)),
                Timeout = new TimeSpan(0, 0, timeout)
            };
            _client = client;

            await AddDefaultHeaders();
        }

        /// <summary>
        /// Replaces the Client_Id default header for all later requests, and null or empty input
        /// leaves the current value. The header is removed first because Add would otherwise keep
        /// both values under the same name.
        /// </summary>
        public void UpdateClientId(string clientId)
        {
            if (!string.IsNullOrEmpty(clientId))
            {
                if (_client.DefaultRequestHeaders.Contains(CLIENT_ID_HEADER))
                {
                    _client.DefaultRequestHeaders.Remove(CLIENT_ID_HEADER);
                }

                _muleSoftClientId = clientId;
                _client.DefaultRequestHeaders.Add(CLIENT_ID_HEADER, _muleSoftClientId);
            }
        }

        /// <summary>
        /// Works like UpdateClientId, but for the Client_Secret header.
        /// </summary>
        public void UpdateClientSecret(string clientSecret)
        {
            if (!string.IsNullOrEmpty(clientSecret))
            {
                if (_client.DefaultRequestHeaders.Contains(CLIENT_SECRET_HEADER))
                {
                    _client.DefaultRequestHeaders.Remove(CLIENT_SECRET_HEADER);
                }

                _muleSoftClientSecret = clientSecret;
                _client.DefaultRequestHeaders.Add(CLIENT_SECRET_HEADER, _muleSoftClientSecret);
            }
        }

        /// <summary>
        /// Sends the session id of the legacy sign-on with every later request, whatever path the
        /// server set its cookie for.
        /// </summary>
        public void SetSessionToken()
        {
            _cookieJar.Add(_client.BaseAddress, new Cookie("JSessionId", _session.SessionId));
        }

        public async Task<Res> PostAsync<Req, Res>(Endpoint serviceInfo, Req request, Dictionary<string, string> customHeaders = null,
            bool useMulesoftBaseUrl = false) where Res : BaseResponse
        {
            // The check runs before the request is built, so with no internet nothing is sent and
            // the caller gets an HttpRequestException with no message.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                throw new HttpRequestException();
            }

            HttpRequestMessage requestMsg = SetDefaultHeaders(serviceInfo, customHeaders, useMulesoftBaseUrl);

            using StringContent content = GetEncodedStringContent(request);

            // The content is null when the request object is null, which sends a POST with no
            // body.
            requestMsg.Content = content;
            using HttpResponseMessage response = await _client.SendAsync(requestMsg);
            using Stream stream = await response.Content.ReadAsStreamAsync();
            using StreamReader streamReader = new StreamReader(stream);
            using JsonTextReader reader = new JsonTextReader(streamReader);
            // The body is deserialized whatever the status code, so error replies that carry JSON
            // still reach the caller as a Res. An empty body gives null and skips the checks
            // below.
            Res responseObj = _serializer.Deserialize<Res>(reader);
            if (responseObj != null)
            {
                if (responseObj != null && responseObj.IsServiceUnavailable)
                {
                    // A busy flag, or a 503 in either httpStatusCode or opstatus, turns the reply
                    // into an exception instead of a return value.
                    throw new ServiceUnavailableException(serviceInfo.Url + " is unavailable.");
                }

                // Only a 401 whose JSON title is exactly Invalid_Ticket is reported as a ticket
                // policy failure, and the response is still returned afterwards.
                if (response.StatusCode == HttpStatusCode.Unauthorized
                    && responseObj.Title == "Invalid_Ticket")
                {
                    AppContainer.Resolve<IHighRiskActivityProvider>().ReportEvent(EventType.TicketPolicyFailed, false, responseObj.ErrorMsg.ToString());
                }
                // The cookies held for the request URI, including any just set by this response,
                // are attached so callers can read them.
                responseObj.Cookies = _cookieJar.GetCookies(requestMsg.RequestUri);
            }

            return responseObj;
        }

        /// <summary>
        /// Sends a MuleSoft request (path under the MuleSoft base) with the same headers as
        /// PostAsync; throws HttpRequestException without sending when there is no internet access.
        /// </summary>
        public Task<HttpResponseMessage> SendAsync(HttpMethod method, string path, HttpContent content, Dictionary<string, string> customHeaders, CancellationToken cancellationToken)
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                throw new HttpRequestException();
            }

            // An Endpoint with a null version lets SetDefaultHeaders be reused, and true selects
            // the MuleSoft base setting.
            HttpRequestMessage requestMsg = SetDefaultHeaders(new Endpoint(path, null), customHeaders, true);
            // SetDefaultHeaders always creates a POST, so the caller's method replaces it here.
            requestMsg.Method = method;
            requestMsg.Content = content;
            // The caller gets the raw response, including non-success status codes, with no JSON
            // parsing or service-availability checks.
            return _client.SendAsync(requestMsg, cancellationToken);
        }

        private HttpRequestMessage SetDefaultHeaders(Endpoint serviceInfo, Dictionary<string, string> customHeaders, bool useMulesoftBaseUrl)
        {
            // The two bases differ in path: the fabric base ends in services/, the MuleSoft one is
            // the host root.
            string baseUrl = _appSettingsProvider.GetSetting<string>(useMulesoftBaseUrl ? AppSettingName.MuleSoftBaseUrl : AppSettingName.MobileFabricBaseUrl);
            // The URL is a plain concatenation of the base setting and serviceInfo.Url, with no
            // separator inserted.
            HttpRequestMessage requestMsg = new HttpRequestMessage(HttpMethod.Post, baseUrl + serviceInfo.Url);

            // Identity headers go only on requests made while the session is alive; otherwise a
            // request carries just the default and trace headers.
            if (_session.IsAlive)
            {
                requestMsg.Headers.Add(AUTH_ID, _session.UserId);
                requestMsg.Headers.Add(X_MOBILE_AUTHORIZATION, _session.SyvarenAuthJwtToken);
            }

            // A new GUID is made for each request, so every call has its own trace id.
            requestMsg.Headers.Add(TRACE_ID_HEADER, Guid.NewGuid().ToString());

            // Custom headers are added after the standard ones. They go through the request-header
            // collection, so content headers such as Content-Type would throw here.
            if (customHeaders != null && customHeaders.Any())
            {
                foreach (KeyValuePair<string, string> customHeader in customHeaders)
                {
                    requestMsg.Headers.Add(customHeader.Key, customHeader.Value);
                }
            }

            return requestMsg;
        }

        /// <summary>
        /// Clears and then re-adds the headers while holding the semaphore, so overlapping calls
        /// cannot interleave and leave duplicate or missing default headers. Clear also removes
        /// headers set by the Update methods, but they are re-added from the fields.
        /// </summary>
        private async Task AddDefaultHeaders()
        {
            try
            {
                await _nextMFLogonSemaphore.WaitAsync();

                _client.DefaultRequestHeaders.Clear();
                _client.DefaultRequestHeaders.Add(APP_VERSION_HEADER, _deviceInfoProvider.AppVersion);
                _client.DefaultRequestHeaders.Add(CLIENT_ID_HEADER, _muleSoftClientId);
                _client.DefaultRequestHeaders.Add(CLIENT_SECRET_HEADER, _muleSoftClientSecret);
            }
            finally
            {
                // The semaphore is released in finally, so an Add that throws does not leave later
                // calls waiting forever.
                _nextMFLogonSemaphore.Release();
            }
        }

        /// <summary>
        /// Gets the encoded string content from an object request
        /// </summary>
        /// <param name="request">The object request</param>
        /// <returns>The encoded string content for http POST</returns>
        private StringContent GetEncodedStringContent(object request)
        {
            // A null request gives null content, which means a POST with no body.
            if (request == null)
                return null;

            // Each value is escaped in pieces of at most this many characters.
            int limit = 2000;
            // Dictionary to hold names and values of data members
            Dictionary<string, string> map = new Dictionary<string, string>();

            // Find all properties (data members) on the request type
            foreach (PropertyInfo prop in request.GetType().GetProperties())
            {
                // Try finding the name of the data member attribute and put into a dictionary,
                // otherwise just use the property name
                DataMemberAttribute attr = prop.GetCustomAttribute(typeof(DataMemberAttribute)) as DataMemberAttribute;
                // A property is skipped only when it has DataMember with EmitDefaultValue set to
                // false and its value is null. Properties without the attribute are always
                // included, null or not.
                if (!(attr?.EmitDefaultValue == false) || prop.GetValue(request, null) != null)
                {
                    // The key is the DataMember Name when one is set, otherwise the property name,
                    // and a later duplicate key overwrites an earlier one. Values are rendered
                    // with ToString.
                    map[attr?.Name ?? prop.Name] = prop.GetValue(request, null)?.ToString();
                }
            }

            Func<StringBuilder, KeyValuePair<string, string>, StringBuilder> reducer;
            reducer = (StringBuilder sb, KeyValuePair<string, string> nxt) => {
                StringBuilder nxtSb = new StringBuilder();

                // The & separator goes before every pair except the first.
                if (sb.Length > 0)
                {
                    sb.Append("&");
                }

                // A null value is encoded as the key followed by = with nothing after it.
                if (nxt.Value == null)
                {
                    return sb.Append(nxt.Key + "=" + string.Empty);
                }

                // Example: a 4500-character value gives limitTmp 2, so characters 0–1999,
                // 2000–3999 and the last 500 are escaped and joined. A value of exactly 4000
                // characters ends with an empty piece.
                int limitTmp = nxt.Value.Length / limit;
                for (int ii = 0; ii <= limitTmp; ii++)
                {
                    if (ii < limitTmp)
                    {
                        nxtSb.Append(Uri.EscapeDataString(nxt.Value.Substring(limit * ii, limit)));
                    }
                    else
                    {
                        nxtSb.Append(Uri.EscapeDataString(nxt.Value.Substring(limit * ii)));
                    }
                }
                // Keys are appended unescaped; only the values are percent-encoded.
                return sb.Append(nxt.Key + "=" + nxtSb);
            };

            // Pairs come out in the dictionary's enumeration order, joined with &.
            string result = map.Aggregate(new StringBuilder(), reducer).ToString();
            // The body is sent as UTF-8 form data, for example a=1&b=x%20y.
            return new StringContent(result, Encoding.UTF8, "application/x-www-form-urlencoded");
        }
    }
}
