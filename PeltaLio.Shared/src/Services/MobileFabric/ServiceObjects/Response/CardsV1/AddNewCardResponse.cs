/*
 * Converts the result of adding a card into an AddNewCardResult, keeping the server message for
 * display.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.CardsV1
{
  public class AddNewCardResponse : BaseResponse
  {
    [JsonProperty("debugResponseMsg")]
    public string DebugResponseMessage { get; set; }
    [JsonProperty("message")]
    public string Message { get; set; }
    [JsonProperty("responseCode")]
    public string ResponseCode { get; set; }

    public Models.CardsV1.AddNewCardResult Convert()
    {
       // CardAddSucceeded ignores case, so "SUCCESS" or "Success" also count. A null ResponseCode
       // gives false. This is kept apart from the transport-level IsSuccessful.
       return new Models.CardsV1.AddNewCardResult
      {
        CardAddSucceeded =
          string.Equals(ResponseCode , "success", System.StringComparison.InvariantCultureIgnoreCase),
        IsSuccessful = IsSuccessful,
        Message = Message
      };
    }
  }
}
