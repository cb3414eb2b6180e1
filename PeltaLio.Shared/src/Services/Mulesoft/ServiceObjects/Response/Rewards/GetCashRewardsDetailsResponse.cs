/*
 * Copies the cash rewards balance, the transaction date and the account id from a rewards reply
 * into a details model.
 */
using System;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Rewards;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Rewards
{
    public class GetCashRewardsDetailsResponse : BaseResponse
    {
        [JsonProperty]
        public DateTime TransactionDate { get; set; }

        [JsonProperty]
        public decimal CashRewardsBalance { get; set; }

        [JsonProperty]
        public string TsysAccountId { get; set; }

        public CashRewardsDetails Convert()
        {
            return new CashRewardsDetails
            {
                CashRewardsBalance = CashRewardsBalance,
                TransactionDate = TransactionDate,
                TsysAccountId = TsysAccountId,
                IsSuccessful = true
            };
        }
    }
}
