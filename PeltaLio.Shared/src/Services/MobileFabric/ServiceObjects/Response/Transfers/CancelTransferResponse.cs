/*
 * Wraps the cancel-transfer reply and turns its success check into a CancelTransferResult.
 */
using PeltaLio.Shared.Models.Transfers;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Transfers
{
    public class CancelTransferResponse : BaseServiceHostResponse
    {

        /// <summary>
        /// Convert to CancelTransferResult model object
        /// </summary>
        /// <returns></returns>
        public CancelTransferResult Convert()
        {
            // Success needs the base checks plus a StatusCode of SUCCESS in any case, so a missing
            // StatusCode means failure.
            return new CancelTransferResult
            {
                IsSuccessful = IsSuccessful
            };
        }
    }
}
