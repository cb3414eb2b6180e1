/*
 * Reduces a device-removal reply to one bool that is true only when registrationStatus is true and
 * the inherited OpStatus is exactly 0.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Devices
{
    using Newtonsoft.Json;

    public class RemoveDeviceResponse : BaseResponse
    {
        [JsonProperty("registrationStatus")]
        public bool IsSuccess { get; set; }

        public bool Convert()
        {
            if (!IsSuccess || OpStatus != 0)
            {
                return false;
            }

            return true;
        }
    }
}
