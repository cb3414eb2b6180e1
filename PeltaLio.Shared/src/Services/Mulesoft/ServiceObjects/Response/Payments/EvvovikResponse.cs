/*
 * Converts a payment service reply into an ExternalUrl that carries the URL from the "evvovikUrl"
 * field and any error code.
 */
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Payments;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Payments
{
    public class EvvovikResponse : BaseResponse
    {
        [JsonProperty("evvovikUrl")]
        public string EvvovikRxpUrl { get; set; }

        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        public ExternalUrl Convert()
        {
            string errorCode = null;
            if (!string.IsNullOrEmpty(ErrorCode))
            {
                errorCode = ErrorCode;
            }
            // Errors takes precedence: its first key overwrites a non-empty ErrorCode, so the
            // explicit field only surfaces when Errors is null or empty.
            if (Errors?.Count > 0)
            {
                errorCode = Errors.Keys.First();
            }
            return new ExternalUrl { IsSuccessful = IsSuccessful, Url = EvvovikRxpUrl, ErrorCode = errorCode };
        }
    }
}
