/*
 * Keeps the device's latest known location in CurrentLocation, which is updated only when
 * RefreshLocation is called.
 */
using Microsoft.AppCenter.Crashes;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Providers.Device
{
    public class LocationProvider : ILocationProvider
    {
        public Location CurrentLocation { get; private set; }

        /// <summary>
        /// Prefers the cached last-known fix and requests a new one, with a 30-second timeout, only
        /// when no cached fix exists. Permission errors are swallowed silently and other errors are
        /// tracked; in both cases null is returned.
        /// </summary>
        async Task<Location> GetCurrentPosition()
        {
            Location location = null;

            try
            {
                location = await Geolocation.GetLastKnownLocationAsync();

                if (location != null)
                    return location;

                location = await Geolocation.GetLocationAsync(new GeolocationRequest
                {
                    DesiredAccuracy = GeolocationAccuracy.Default,
                    Timeout = TimeSpan.FromSeconds(30)
                });
            }
            catch (PermissionException) { }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
            
            return location;
        }

        public async Task RefreshLocation()
        {
            CurrentLocation = await GetCurrentPosition();
        }
    }
}
