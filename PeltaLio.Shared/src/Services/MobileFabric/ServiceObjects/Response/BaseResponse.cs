using Newtonsoft.Json;
using System.Net;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response
{
    /// <summary>
    /// Base model for a service response
    /// </summary>
    public class BaseResponse
    {
        /// <summary>
        /// Operation status
        /// </summary>
        [JsonProperty("opstatus")]
        public int OpStatus { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        [JsonProperty("errmsg")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// HTTP Status code
        /// </summary>
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        [JsonProperty("detail")]
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Is server busy
        /// </summary>
        [JsonProperty("isServerBusy")]
        public bool IsServerBusy { get; set; }

        /// <summary>
        /// A mobile fabric response cookies if exists
        /// </summary>
        public CookieCollection Cookies { get; set; }

        /// <summary>
        /// Determines if the response is valid
        /// </summary>
        public virtual bool IsSuccessful
        {
            get
            {
                // Valid only when opstatus is 0, the HTTP status is 200 or missing (0), and there
                // is no errmsg text.
                return OpStatus == 0 &&
                    (HttpStatusCode == 200 || HttpStatusCode == 0) && string.IsNullOrWhiteSpace(ErrorMessage);
            }
        }

        /// <summary>
        /// If the service is unavailable
        /// </summary>
        public bool IsServiceUnavailable => IsServerBusy || HttpStatusCode == 503 || OpStatus == 503;
    }
}
