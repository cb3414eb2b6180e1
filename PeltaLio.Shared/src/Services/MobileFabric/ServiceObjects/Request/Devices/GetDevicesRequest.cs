/*
 * Wraps a device UDID for a device lookup, serialized under the key deviceUDID.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Devices
{
    [DataContract]
    public class GetDevicesRequest
    {
        public GetDevicesRequest(string udid)
        {
            DeviceUdid = udid;
        }
        [DataMember(Name = "deviceUDID")]
        public string DeviceUdid { get; set; }
    }
}
