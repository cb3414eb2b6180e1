using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Transfers;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Transfers
{
    public class MakeATransferResponse : BaseResponse
    {
        /// <summary>
        /// All fields are kept as text, so the amount and next date are passed on without parsing.
        /// </summary>
        public string Amount { get; set; }

        public string CurrencyCode { get; set; }

        public string CurrencySymbol { get; set; }

        public string ErrorCode { get; set; }

        public string FromAccountCompanyId { get; set; }

        public string FromAccountType { get; set; }

        public string NextDate { get; set; }

        public string ToAccountCompanyId { get; set; }

        public string ToAccountType { get; set; }

        public string TransId { get; set; }

        /// <summary>
        /// Only the error message goes through CurrencyHelper.FormatCurrencyinString; every other
        /// field is copied as received.
        /// </summary>
        public MakeATransferResult Convert() =>
            new MakeATransferResult
            {
                IsSuccessful = IsSuccessful,
                Amount = Amount,
                CurrencyCode = CurrencyCode,
                CurrencySymbol = CurrencySymbol,
                ErrorCode = ErrorCode,
                ErrorMessage = CurrencyHelper.FormatCurrencyinString(ErrorMsg),
                FromAccountCompanyId = FromAccountCompanyId,
                FromAccountType = FromAccountType,
                NextDate = NextDate,
                ToAccountCompanyId = ToAccountCompanyId,
                ToAccountType = ToAccountType,
                TransId = TransId
            };
    }
}
