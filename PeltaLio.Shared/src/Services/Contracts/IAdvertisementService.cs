/*
 * Declares fetching the ads for a session, page and zone, downloading an ad image as raw bytes by
 * its URL, and posting an AdvertisementEvent for one ad.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.MobileAds;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IAdvertisementService
    {
        public Task<IEnumerable<Advertisement>> GetAdvertisements(string sessionId, string rcifId, string guestId, string channelId, string page, string zone, string language, string deviceType, string operatingSystem, string coordinates, string userAgent);
        public Task<byte[]> GetImage(string imageUrl);
        /// <summary>
        /// Classification is optional and defaults to null.
        /// </summary>
        public Task PostEvent(Advertisement advertisement, string channelId, string rcifId, AdvertisementEvent advertisementEvent, Classification? classification = null);
    }
}
