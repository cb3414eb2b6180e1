/*
 * Maps the geofence check reply into a GeoFenceResult. Success comes from requestSuccess alone,
 * not from the base IsSuccessful check. isInGeofence is copied as is.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Deposits;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class GeoFenceResponse : BaseResponse
    {
        [JsonProperty("isInGeofence")]
        public bool IsInGeofence { get; set; }

        [JsonProperty("requestSuccess")]
        public bool RequestSuccess { get; set; }

        public GeoFenceResult Convert()
        {
            return new GeoFenceResult
            {
                IsSuccessful = this.RequestSuccess,
                IsInGeoFence = this.IsInGeofence
            };
        }
    }
}
