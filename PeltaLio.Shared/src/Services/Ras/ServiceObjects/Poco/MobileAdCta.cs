/*
 * JSON shape of an ad's call-to-action; Url becomes the advertisement's target URL.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.Ras.ServiceObjects.Poco
{
    public class MobileAdCta
    {
        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
