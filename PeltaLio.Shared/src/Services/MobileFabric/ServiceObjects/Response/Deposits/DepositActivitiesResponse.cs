/*
 * Maps the deposit history reply into a DepositActivitiesResult, turning each
 * DepositHistoryResponse entry into a Deposit. DepositHistoryResponse holds the per-item fields
 * bound from the history JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using PeltaLio.Shared.Models.Deposits;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class DepositActivitiesResponse : BaseResponse
    {
        [JsonProperty("rdcHistoryList")]
        public List<DepositHistoryResponse> Deposits { get; set; }

        [JsonProperty("StatusCode")]
        public string StatusCode { get; set; }

        public DepositActivitiesResult Convert()
        {
            var deposits = new List<Deposit>();
            // A null list gives an empty Deposits list. A null entry still adds a Deposit, built
            // from nulls and the defaults below through the ?. operators.
            if (this.Deposits != null)
            {
                foreach (var history in this.Deposits)
                {
                    // Example: depStatus "Approved" sets both approval flags to true, while
                    // "Pending" sets only IsPendingCustomerOrIxtavoApproval. Both comparisons are
                    // case-sensitive. A null entry yields Amount 0.00 and FeeInfo "$0.00".
                    deposits.Add(new Deposit
                    {
                        Id = history?.DepositId,
                        DisplayAccountNum = history?.AccountNumDisplay,
                        CheckDate = history?.Date,
                        DisplayAmount = history?.DisplayAmount,
                        Amount = history?.Amount ?? 0.00m,
                        Status = EnumHelper.GetEnum<Enums.DepositStatus>(history?.DepositStatus, true),
                        IsPendingCustomerOrIxtavoApproval = history?.DepositStatus == "Pending" || history?.DepositStatus == "Approved",
                        IsPendingCustomerApproval = history?.DepositStatus == "Approved",
                         FeeInfo = history?.FeeAmt ?? "$0.00",
                        FeeItemId = history?.FeeItemId,
                        FundAvailabilityType = history?.FundsAvailability
                    });
                }
            }

            // The result counts as successful when either the base check passes or StatusCode is
            // exactly "Success".
            return new DepositActivitiesResult
            {
                Deposits = deposits,
                IsSuccessful = IsSuccessful || StatusCode == "Success"
            };
        }
    }
}

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class DepositHistoryResponse : BaseResponse
    {
        [JsonProperty("depIdVal")]
        public string DepositId { get; set; }

        [JsonProperty("acctNumUIR3")]
        public string AccountNumDisplay { get; set; }

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("orgAmt")]
        public decimal Amount { get; set; }

        [JsonProperty("orgAmtR3")]
        public string DisplayAmount { get; set; }

        [JsonProperty("depStatus")]
        public string DepositStatus { get; set; }

        [JsonProperty("feeAmt")]
        public string FeeAmt { get; set; }

        [JsonProperty("feeItemId")]
        public string FeeItemId { get; set; }

        /// <summary>
        /// This property has no JsonProperty attribute, so Newtonsoft.Json binds it by its own
        /// name.
        /// </summary>
        public string FundsAvailability { get; set; }

    }
}
