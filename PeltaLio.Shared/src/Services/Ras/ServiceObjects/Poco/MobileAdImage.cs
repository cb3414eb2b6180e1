/*
 * JSON shape of an ad's image: Src is the image address and Alt is its accessibility text.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.Ras.ServiceObjects.Poco
{
    public class MobileAdImage
    {
        [JsonProperty("src")]
        public string Src { get; set; }

        [JsonProperty("alt")]
        public string Alt { get; set; }
    }
}
