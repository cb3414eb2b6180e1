/*
 * Turns a replacement card order reply into an OrderReplacementCardResult. It passes the error
 * code and call status through and maps the text response code onto CardReplacementResponseCode.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.CardServices;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
    public class OrderReplacementCardResponse: BaseResponse
    {
        #region Public Properties
        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        [JsonProperty("StatusCode")]
        public string StatusCode { get; set; }

        [JsonProperty("responseCode")]
        public string ResponseCode { get; set; }
        #endregion

        public OrderReplacementCardResult Convert() =>
        new OrderReplacementCardResult
        {
            ErrorCode = ErrorCode,
            ResponseCode = GetResponseCode(),
            IsSuccessful = IsSuccessful
        };

        private CardReplacementResponseCode GetResponseCode()
        {
            // Matching is exact and case-sensitive. "CardNotActiv" is matched as written and maps
            // to CardNotActive, and null or any unlisted text, such as "success", becomes Unknown.
            switch(ResponseCode)
            {
                case "Success":
                    return CardReplacementResponseCode.Success;
                case "CardNotActiv":
                    return CardReplacementResponseCode.CardNotActive;
                case "SystemUnavailable":
                    return CardReplacementResponseCode.SystemUnavailable;
                default:
                    return CardReplacementResponseCode.Unknown;
            }
        }
    }
}
