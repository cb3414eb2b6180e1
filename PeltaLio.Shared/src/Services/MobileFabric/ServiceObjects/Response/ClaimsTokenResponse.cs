using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response
{ // A response model representing the claim token in the response body
    /// <summary>
    /// Holds the claims token value and its expiry as read from the exp field.
    /// </summary>
    public class ClaimsTokenResponse
    {
        /// <summary>
        /// Claims token
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }

        /// <summary>
        /// Expiration Date
        /// </summary>
        [JsonProperty("exp")]
        public long Expiration { get; set; }
    }
}
