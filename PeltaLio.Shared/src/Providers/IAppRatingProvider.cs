/*
 * Defines a contract with one awaitable, argument-free operation that returns no value.
 */
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers
{
    public interface IAppRatingProvider
    {
        Task RequestReviewAsync();
    }
}
