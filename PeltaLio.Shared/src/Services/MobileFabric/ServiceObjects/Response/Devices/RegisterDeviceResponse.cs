/*
 * Converts a device-registration reply into a RegisterDevice model. Only the success flag,
 * registrationStatus and isRegistered reach the model, while the status strings and messages stay
 * on the response.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Devices
{
    using JetBrains.Annotations;
    using Newtonsoft.Json;
    using PeltaLio.Shared.Models.Devices;

    public class RegisterDeviceResponse : BaseResponse
    {
        [JsonProperty("registerDeviceStatus")]
        public string DeviceStatus { get; set; }

        [JsonProperty("apiErrorMsg")]
        public string ApiErrorMsg { get; set; }

        [JsonProperty("statusCode")]
        public string StatusCode { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("registrationStatus")]
        public bool RegistrationStatus { get; set; }

        [JsonProperty("isRegistered")]
        public bool? IsRegistered { get; set; }

        [NotNull]
        public RegisterDevice Convert()
        {
            // A failed call returns at once with both flags false, whatever registrationStatus was
            // deserialized.
            if (!IsSuccessful)
            {
                return new RegisterDevice { IsSuccessful = false, RegistrationStatus = false };
            }

            // A missing isRegistered key leaves the nullable property null, and that maps to false
            // here.
            return new RegisterDevice
            {
                IsSuccessful = true,
                RegistrationStatus = RegistrationStatus,
                IsRegistered = IsRegistered ?? false
            };
        }
    }
}
