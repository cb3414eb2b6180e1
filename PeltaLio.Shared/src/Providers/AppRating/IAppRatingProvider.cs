/*
 * Requests an app review after an integer delay given by the caller.
 */
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.AppRating
{
    public interface IAppRatingProvider
    {
        Task RequestReviewAsync(int delay);
    }
}
