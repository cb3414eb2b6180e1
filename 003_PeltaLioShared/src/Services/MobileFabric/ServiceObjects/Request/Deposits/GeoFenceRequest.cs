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
            // double.ToString uses the current culture, so some locales produce a comma decimal
            // separator, for example "12,5".
            Latitude = location?.Latitude.ToString();
            Longitude = location?.Longitude.ToString();
        }

        [DataMember(Name = "latitude")]
        public string Latitude { get; set; }

        [DataMember(Name = "longitude")]
        public string Longitude { get; set; }
    }
}
