/*
 * Deserialized body of the GetAds call and its conversion into Advertisement models. Convert maps
 * each ad and copies the response SessionId onto every one. It then checks the whole list against
 * the requested zone. Any failed check throws AdvertisementClassificationException, so no partial
 * list is ever returned.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.MobileAds;
using System.Collections.Generic;
using System.Linq;

namespace PeltaLio.Shared.Services.Ras.ServiceObjects.Response
{
    public class GetAdvertisementsResponse
    {
        [JsonProperty("sessionId")]
        public string SessionId { get; set; }

        [JsonProperty("ads")]
        public List<Poco.Ad> Ads { get; set; }

        public IEnumerable<Advertisement> Convert(string zone)
        {
            var advertisements = new List<Advertisement>();
            foreach (Poco.Ad ad in Ads)
            {
                // One ad without an image source rejects the whole response, not just that ad.
                if (ad.MobileAdImage == null || string.IsNullOrEmpty(ad.MobileAdImage.Src))
                {
                    throw new AdvertisementClassificationException(Classification.AdImageNodeMissing);
                }

                string zoneId = ad.ZoneId;

                // EnumHelper maps the ad's zone id to an InteractionPoint. The checks below
                // compare that value's description, not the raw zone id, with the requested zone.
                advertisements.Add(new Advertisement
                {
                    AdvertisementId = ad.AdId,
                    SessionId = SessionId,
                    AccessibilityTitle = ad.MobileAdImage.Alt,
                    SourceUrl = ad.MobileAdImage.Src,
                    TargetUrl = ad.MobileAdCta?.Url,
                    OfferCode = ad.OfferCode,
                    TrackingCode = ad.TrackingCode,
                    InteractionPoint = EnumHelper.GetEnum<InteractionPoint>(zoneId, true),
                    AdTitle = ad.AdTitle
                });
            }

            // If no ad belongs to the requested zone, the result is OrphanedAdEvergreen. This
            // includes an empty ads list, because Any on an empty list is false.
            if (!advertisements.Any(ad => EnumHelper.GetDescription(ad.InteractionPoint).Equals(zone)))
            {
                throw new AdvertisementClassificationException(Classification.OrphanedAdEvergreen);
            }

            // Otherwise every ad must belong to that zone. For example, with zone A and ads in A
            // and B, this check throws AdInJsonNotInPage.
            if (advertisements.Any(ad => !EnumHelper.GetDescription(ad.InteractionPoint).Equals(zone)))
            {
                throw new AdvertisementClassificationException(Classification.AdInJsonNotInPage);
            }

            return advertisements;
        }
    }
}
