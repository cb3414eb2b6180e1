/*
 * Holds the biometric token and status code from a biometric enrollment call, read from camelCase
 * JSON keys.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication
{
  public class BiometricEnrollmentResponse : BaseResponse
  {
    [JsonProperty("biometricToken")]
    public string BiometricToken { get; set; }
    [JsonProperty("statusCode")]
    public string StatusCode { get; set; }
  }
}
