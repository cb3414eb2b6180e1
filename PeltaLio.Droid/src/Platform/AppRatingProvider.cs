/*
 * Waits the given number of milliseconds, then asks the store review plugin to prompt. Any
 * exception from either step is sent to App Center Crashes instead of being rethrown.
 */
using Microsoft.AppCenter.Crashes;
using Plugin.CurrentActivity;
using Plugin.StoreReview;
using PeltaLio.Shared.Providers.AppRating;
using System.Threading.Tasks;

namespace PeltaLio.Droid.Platform
{
    public class AppRatingProvider : IAppRatingProvider
    {
        public async Task RequestReviewAsync(int delay)
        {
            try
            {
                await Task.Delay(delay);
                await CrossStoreReview.Current.RequestReview(false);
            }
            catch (System.Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }
    }
}
