/*
 * Holds a trust account reply with its advisor contact details and converts it field for field
 * into a TrustAccount.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public class GetTrustResponse : BaseResponse
    {
        [JsonProperty("asOfDate")]
        public string AsOfDate { get; set; }

        [JsonProperty("marketValue")]
        public string MarketValue { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("advisorName")]
        public string AdvisorName { get; set; }

        [JsonProperty("advisorEmail")]
        public string AdvisorEmail { get; set; }

        [JsonProperty("advisorPhone")]
        public string AdvisorPhone { get; set; }

        /// <summary>
        /// Builds a new model on each call; Title and IsSuccessful come from the base response, and
        /// every other value is copied as an unparsed string.
        /// </summary>
        public TrustAccount Convert()
        => new TrustAccount()
        {
            Title = Title,
            MarketValue = MarketValue,
            AsOfDate = AsOfDate,
            AccountNumber = AccountNumber,
            AdvisorName = AdvisorName,
            AdvisorEmail = AdvisorEmail,
            AdvisorPhone = AdvisorPhone,
            IsSuccessful = IsSuccessful
        };
    }
}
