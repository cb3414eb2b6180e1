/*
 * Converts the response code from a PIN reminder request into a typed PinReminderResult.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.CardsV1
{
  public class PinReminderResponse : BaseResponse
  {
    [DataMember(Name = "responseCode")]
    public string ResponseCode {
      get; set;
    }

    public Models.CardsV1.PinReminderResult Convert()
    {
      // Success needs the exact, case-sensitive "Success" and is independent of the
      // transport-level IsSuccessful.
      return new Models.CardsV1.PinReminderResult
        {
          ResponseCode = EnumHelper.GetEnum<PinReminderResponseCode>(ResponseCode, true),
          Success = ResponseCode == "Success",
          IsSuccessful = IsSuccessful
        };
    }
  }
}
