/*
 * Converts the response code from reporting international travel dates into a typed result.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Cards;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
  public class ReportInternationalTravelDatesResponse : BaseResponse
  {
    [DataMember(Name = "responseCode")]
    public string ResponseCode {
      get; set;
    }

    public ReportInternationalTravelDatesResult Convert()
    {
      // Success is true only for the exact, case-sensitive string "Success" and is set apart from
      // IsSuccessful, so a call can succeed while the report itself is rejected.
      return new ReportInternationalTravelDatesResult
        {
          ResponseCode = EnumHelper.GetEnum<InternationalTravelResponseCode>(ResponseCode, true),
          Success = ResponseCode == "Success",
          IsSuccessful = IsSuccessful
        };
    }
  }
}
