using System.Globalization;
using System.Runtime.Serialization;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract]
    public class GeoFenceRequest
    {
        /// <summary>
        /// A null location leaves both coordinates null.
        /// </summary>
        public GeoFenceRequest(Location location)
        {
            // double.ToString would use the current culture, where some locales produce a comma decimal
            // separator, for example "12,5", so the invariant culture is used.
            Latitude = location?.Latitude.ToString(CultureInfo.InvariantCulture);
            Longitude = location?.Longitude.ToString(CultureInfo.InvariantCulture);
        }

        [DataMember(Name = "latitude")]
        public string Latitude { get; set; }

        [DataMember(Name = "longitude")]
        public string Longitude { get; set; }
    }
}
