/*
 * JSON shape of one ad in the GetAds reply. Convert requires MobileAdImage with a non-empty Src,
 * treats MobileAdCta as optional and maps ZoneId to an InteractionPoint.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.Ras.ServiceObjects.Poco
{
    public class Ad
    {
        [JsonProperty("zoneId")]
        public string ZoneId { get; set; }

        [JsonProperty("adId")]
        public string AdId { get; set; }

        [JsonProperty("offerCode")]
        public string OfferCode { get; set; }

        [JsonProperty("trackingCode")]
        public string TrackingCode { get; set; }

        [JsonProperty("mobileAdImage")]
        public MobileAdImage MobileAdImage { get; set; }

        [JsonProperty("mobileAdCta")]
        public MobileAdCta MobileAdCta { get; set; }

        [JsonProperty("adTitle")]
        public string AdTitle { get; set; }
    }
}
