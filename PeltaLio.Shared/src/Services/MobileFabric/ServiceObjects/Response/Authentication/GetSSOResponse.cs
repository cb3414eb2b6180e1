/*
 * Reads a sign-on URL from JSON and maps it into a SingleSignOnResult that carries only the URL
 * and a success flag.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication
{
  public class GetSSOResponse : BaseResponse
  {
    [JsonProperty("ssoUrl")]
    public string SsoUrl
    {
      get; set;
    }
    [JsonProperty("statusCode")]
    public string StatusCode
    {
      get; set;
    }

    public Models.Authentication.SingleSignOnResult Convert()
    {
      // A failed call and a null or empty URL both give IsSuccessful false with no Url, so a
      // successful result always has a non-empty Url.
      if (!IsSuccessful || string.IsNullOrEmpty(SsoUrl)) { return new Models.Authentication.SingleSignOnResult { IsSuccessful = false }; }

      return new Models.Authentication.SingleSignOnResult
      {
        Url = SsoUrl,
        IsSuccessful = true
      };
    }
  }
}
