using PeltaLio.Shared.Models.Transfers;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Transfers
{
    public class ExternalTransferResponse : BaseResponse
    {
        /// <summary>
        /// This has no JsonProperty, so it is matched by name and copied through unchanged.
        /// </summary>
        public string Url { get; set; }

        public ExternalTransferDetails Convert() =>
            new ExternalTransferDetails { IsSuccessful = IsSuccessful, ErrorMessage = ErrorMsg, Url = Url };
    }
}
