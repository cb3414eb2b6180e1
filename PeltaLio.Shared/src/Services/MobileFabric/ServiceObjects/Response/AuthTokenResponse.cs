using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response
{
    /// <summary>
    /// A response object container claims token
    /// </summary>
    public class AuthTokenResponse
    {
        /// <summary>
        /// Claims token
        /// </summary>
        [JsonProperty("claims_token")]
        public ClaimsTokenResponse ClaimsToken { get; set; }
    }
}
