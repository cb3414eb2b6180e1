/*
 * Reads a sign-on URL and token from JSON and maps them into a SingleSignOnResult.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication
{
  public class GetNotificationCenterSsoResponse : BaseResponse
  {
    [JsonProperty("ssoUrl")]
    public string SsoUrl {
      get; set;
    }
    [JsonProperty("token")]
    public string Token {
      get; set;
    }

    /// <summary>
    /// Copies Url and Token even when IsSuccessful is false or the URL is empty, so callers must
    /// check IsSuccessful themselves.
    /// </summary>
    public Models.Authentication.SingleSignOnResult Convert()
    {
      return new Models.Authentication.SingleSignOnResult
      {
        IsSuccessful = IsSuccessful,
        Url = SsoUrl,
        Token = Token
      };
    }
  }
}
