/*
 * Fetches an advertisement for an InteractionPoint and page, reports events for it, and warms up
 * ahead of use.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.MobileAds;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.MobileAds
{
    public interface IAdvertisementProvider
    {
        Task<Advertisement> GetAdvertisement(InteractionPoint interactionPoint, string page);

        /// <summary>
        /// classification is nullable and defaults to null.
        /// </summary>
        Task PostEvent(
            Advertisement advertisement,
            AdvertisementEvent advertisementEvent,
            Classification? classification = null);

        Task WarmUp();
    }
}
