using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response
{
    /// <summary>
    /// Base of the MuleSoft replies: the problem fields of an error body, and the HTTP outcome,
    /// which BaseService sets after reading the body.
    /// </summary>
    public class BaseResponse
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("detail")]
        public string ErrorMsg { get; set; }

        [JsonProperty("errors")]
        public IDictionary<string, object> Errors { get; set; }

        [JsonIgnore]
        public HttpStatusCode HttpStatus { get; set; }

        /// <summary>
        /// True for a 2xx reply.
        /// </summary>
        [JsonIgnore]
        public bool IsSuccessful { get; set; }
    }
}
