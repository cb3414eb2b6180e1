/*
 * Exposes a Xamarin.Essentials Location together with an async refresh method.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Providers.Device
{
    public interface ILocationProvider
    {
        Location CurrentLocation { get; }

        Task RefreshLocation();
    }
}
