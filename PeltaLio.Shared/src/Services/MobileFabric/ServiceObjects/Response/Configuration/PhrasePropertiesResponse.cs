/*
 * Carries one phrase from the configuration reply as a key with Value and Value_ES strings, copied
 * unchanged into a PhraseProperty.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Configuration
{
    public class PhrasePropertiesResponse
    {
        [JsonProperty("key")]
        public string Key { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
        [JsonProperty("value_es")]
        public string Value_ES { get; set; }
    }
}
