/*
 * Wraps one device type string, stored as given (null included) and serialized as the deviceType
 * member of an availability request.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Utility
{
    [DataContract]
    public class AvailabilityRequest
    {
        public AvailabilityRequest(string deviceType)
        {
            this.DeviceType = deviceType;
        }

        [DataMember(Name = "deviceType")]
        public string DeviceType { get; set; }
    }
}
