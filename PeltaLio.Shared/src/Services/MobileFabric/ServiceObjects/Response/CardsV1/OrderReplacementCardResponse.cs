/*
 * Converts the result of ordering a replacement card into a typed response code plus the raw error
 * code and success flag.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.CardsV1
{
  public class OrderReplacementCardResponse : BaseResponse
  {
    [JsonProperty("errorCode")]
    public string ErrorCode { get; set; }
    [JsonProperty("StatusCode")]
    public string StatusCode { get; set; }
    [JsonProperty("responseCode")]
    public string ResponseCode { get; set; }

    public Models.CardsV1.OrderReplacementCardResult Convert()
    {
      return new Models.CardsV1.OrderReplacementCardResult
      {
        ErrorCode = ErrorCode,
        ResponseCode = GetResponseCode(),
        IsSuccessful = IsSuccessful
      };
    }

    /// <summary>
    /// Matching is exact and case-sensitive. The wire string "CardNotActiv" is matched exactly as
    /// spelled here, and null or any unlisted value maps to Unknown.
    /// </summary>
    private Enums.CardReplacementResponseCode GetResponseCode()
    {
      switch (ResponseCode)
      {
        case "Success":
          return Enums.CardReplacementResponseCode.Success;
        case "CardNotActiv":
          return Enums.CardReplacementResponseCode.CardNotActive;
        case "SystemUnavailable":
          return Enums.CardReplacementResponseCode.SystemUnavailable;
        default:
          return Enums.CardReplacementResponseCode.Unknown;
      }
    }
  }
}
