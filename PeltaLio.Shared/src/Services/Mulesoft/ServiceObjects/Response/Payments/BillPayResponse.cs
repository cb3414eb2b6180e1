/*
 * Converts a bill pay reply into an ExternalUrl that holds the launch URL and, when the status is
 * not a success, an error code.
 */
using System.Linq;
using PeltaLio.Shared.Models.Payments;


namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Payments
{
    public class BillPayResponse : BaseResponse
    {
        public string QuareVoBillPayUrl { get; set; }
        public string QuareVoBillPayReversePingURL { get; set; }
        public string StatusCode { get; set; }

        public ExternalUrl Convert()
        {
            string errorCode = null;
            if (string.Compare(StatusCode, "Success", System.StringComparison.OrdinalIgnoreCase) != 0)
            {
                // Any StatusCode other than "Success", ignoring case and including null, sets an
                // error code: the first key of Errors when it has entries, otherwise the
                // StatusCode itself.
                errorCode = Errors?.Count > 0 ? Errors.Keys.First() : StatusCode;
            }

            return new ExternalUrl { IsSuccessful = IsSuccessful, Url = QuareVoBillPayUrl, ErrorCode = errorCode };
        }
    }
}
