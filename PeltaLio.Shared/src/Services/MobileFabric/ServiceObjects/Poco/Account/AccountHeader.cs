/*
 * Header entry of an account listing, mapping the JSON headerName and collName fields to
 * properties.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account
{
    public class AccountHeader
    {
        [JsonProperty("headerName")]
        public string HeaderName { get; set; }
        
        [JsonProperty("collName")]
        public string CollName { get; set; }
    }
}
