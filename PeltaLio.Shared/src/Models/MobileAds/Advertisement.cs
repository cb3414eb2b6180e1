/*
 * One ad's data: identifiers, an InteractionPoint, session and tracking codes, titles and URLs,
 * and image data both as raw bytes and as separate phone and tablet Base64 strings.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.MobileAds
{
    public class Advertisement
    {
        public string AdvertisementId { get; set; }

        public InteractionPoint InteractionPoint { get; set; }

        public bool IsEvergreenAd { get; set; }

        public string SessionId { get; set; }

        public string OfferCode { get; set; }

        public string TrackingCode { get; set; }

        /// <summary>
        /// The internal setter lets only code in this assembly assign ImageBytes; other assemblies
        /// can only read it.
        /// </summary>
        public byte[] ImageBytes { get; internal set; }

        public string PhoneImageBase64 { get; set; }

        public string TabletImageBase64 { get; set; }

        public string AccessibilityTitle { get; set; }

        public string SourceUrl { get; set; }

        public string TargetUrl { get; set; }

        public string AdTitle { get; set; }
    }
}
