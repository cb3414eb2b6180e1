/*
 * Wraps a device UDID for device removal. Unlike the lookup request, its key is udid.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Devices
{
    public class RemoveDeviceRequest
    {
        public RemoveDeviceRequest(string udid)
        {
            Udid = udid;
        }

        [DataMember(Name = "udid")]
        public string Udid { get; set; }
    }
}
