/*
 * Deserializes the deposit limits reply. Convert passes on only the daily and monthly limits and
 * the base success flag.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Deposits;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class RDCDepositlimitsResponse : BaseResponse
    {        
        [JsonProperty("cardMaxLimit")]
        public string CardMaxLimit { get; set; }

        [JsonProperty("dailyExt")]
        public string DailyExt { get; set; }

        /// <summary>
        /// dailyLimit and monthlyLimit must convert to decimal, or deserialization fails. A missing
        /// key leaves 0.
        /// </summary>
        [JsonProperty("dailyLimit")]
        public decimal DailyLimit { get; set; }

        [JsonProperty("monthlyLimit")]
        public decimal MonthlyLimit { get; set; }

        [JsonProperty("opstatus")]
        public string Opstatus { get; set; }

        [JsonProperty("response")]
        public string Response { get; set; }

        /// <summary>
        /// Builds DepositLimits from the two limits and IsSuccessful. The string fields bound above
        /// are not copied.
        /// </summary>
        public DepositLimits Convert()
        {
            return new DepositLimits
            {
                DailyLimit = DailyLimit,
                MonthlyLimit = MonthlyLimit,
                IsSuccessful = IsSuccessful
            };
        }
    }
}
