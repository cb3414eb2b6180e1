/*
 * Starts the app review flow asynchronously; unlike RequestReviewAsync, it takes no delay.
 */
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers
{
    public interface IInitiateAppRatingProvider
    {
        Task InitiateReviewAsync();
    }
}
