/*
 * Holds an investment account reply and converts it into an InvestmentAccount, copying string
 * values as received and mapping each position to an InvestmentPosition.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    [DataContract]
    public class GetInvestmentsResponse : BaseResponse
    {
        [JsonProperty("asOfDate")]
        public string AsOfDate { get; set; }

        [JsonProperty("balance")]
        public string Balance { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("cashAvailable")]
        public string CashAvailable { get; set; }

        [JsonProperty("moneyMktFunds")]
        public string MoneyMktFunds { get; set; }

        [JsonProperty("marketValue")]
        public string MarketValue { get; set; }

        [JsonProperty("positions")]
        public List<InvestmentPositionResponse> Positions { get; set; }

        /// <summary>
        /// Title and IsSuccessful come from the base response, and MoneyMktFunds is copied to
        /// MoneyMarketFunds. A null positions array becomes an empty list, so Positions can be
        /// enumerated without a null check.
        /// </summary>
        public InvestmentAccount Convert()
        => new InvestmentAccount()
        {
            Title = Title,
            Balance = Balance,
            AsOfDate = AsOfDate,
            AccountNumber = AccountNumber,
            CashAvailable = CashAvailable,
            MoneyMarketFunds = MoneyMktFunds,
            MarketValue = MarketValue,
            Positions = Positions?.Select(position => new InvestmentPosition { Name = position.Name, Quantity = position.Quantity, ValueAtClose = position.ValueAtClose }).ToList() ?? new List<InvestmentPosition>(),
            IsSuccessful = IsSuccessful
        };
    }
}
