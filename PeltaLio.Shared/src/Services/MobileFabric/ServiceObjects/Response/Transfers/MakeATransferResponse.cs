/*
 * Turns a transfer reply, read under data contract member names, into a MakeATransferResult. Each
 * field is copied as a string except ErrorMessage, which first goes through
 * CurrencyHelper.FormatCurrencyinString. IsSuccessful overrides the inherited rule with its own.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Transfers
{
    #region Using Directives
    using System.Runtime.Serialization;
    using PeltaLio.Shared.Helpers;
    using PeltaLio.Shared.Models.Transfers;
    #endregion

    [DataContract]
    public class MakeATransferResponse : BaseServiceHostResponse
    {
        #region Public Properties

        [DataMember(Name = "amount")]
        public string Amount { get; set; }

        [DataMember(Name = "currencyCode")]
        public string CurrencyCode { get; set; }

        [DataMember(Name = "currencySymbol")]
        public string CurrencySymbol { get; set; }

        [DataMember(Name = "errorCode")]
        public string ErrorCode { get; set; }

        [DataMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }

        [DataMember(Name = "fromAccountcompanyId")]
        public string FromAccountCompanyId { get; set; }

        [DataMember(Name = "fromAccounttype")]
        public string FromAccountType { get; set; }

        [DataMember(Name = "nextDate")]
        public string NextDate { get; set; }

        [DataMember(Name = "toAccountcompanyId")]
        public string ToAccountCompanyId { get; set; }

        [DataMember(Name = "toAccounttype")]
        public string ToAccountType { get; set; }

        [DataMember(Name = "transId")]
        public string TransId { get; set; }

        #endregion

        /// <summary>
        /// Success depends only on OpStatus 0 and an HTTP status of 200 or 0. ErrorCode and
        /// ErrorMessage are not checked, so OpStatus 0 with HTTP 200 and errorCode "E1" still
        /// counts as successful.
        /// </summary>
        public override bool IsSuccessful => OpStatus == 0 && (HttpStatusCode == 200 || HttpStatusCode ==0);

        /// <summary>
        /// Amounts, dates and account fields are passed through unparsed, so their format is
        /// whatever the reply sent.
        /// </summary>
        public MakeATransferResult Convert() =>
            new MakeATransferResult
            {
                IsSuccessful = IsSuccessful,
                Amount = Amount,
                CurrencyCode = CurrencyCode,
                CurrencySymbol = CurrencySymbol,
                ErrorCode = ErrorCode,
                ErrorMessage = CurrencyHelper.FormatCurrencyinString(ErrorMessage),
                FromAccountCompanyId = FromAccountCompanyId,
                FromAccountType = FromAccountType,
                NextDate = NextDate,
                ToAccountCompanyId = ToAccountCompanyId,
                ToAccountType = ToAccountType,
                TransId = TransId
            };
    }
}
