/*
 * Maps a deserialized deposit-cancellation reply into a CancelDepositResult model, carrying over
 * the success flag inherited from BaseResponse and the raw status code string unchanged.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    using JetBrains.Annotations;
    using Newtonsoft.Json;
    using PeltaLio.Shared.Models.Deposits;

    public class CancelDepositResponse : BaseResponse
    {
        [JsonProperty("StatusCode")]
        public string StatusCode { get; set; }

        [NotNull]
        public CancelDepositResult Convert()
        {
            var cancelDepositResult = new CancelDepositResult
            {
                IsSuccessful = IsSuccessful,
                StatusCode = StatusCode
            };

            return cancelDepositResult;
        }
    }
}
