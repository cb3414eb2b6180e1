/*
 * Carries one client app setting from the configuration reply as a Name with Value and Value_ES
 * strings, bound by Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Configuration
{
    public class AppSettingsResponse
    {
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("Value")]
        public string Value { get; set; }
        [JsonProperty("Value_ES")]
        public string Value_ES { get; set; }
    }
}
