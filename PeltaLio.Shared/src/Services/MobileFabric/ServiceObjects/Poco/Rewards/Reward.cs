/*
 * An earned reward: date, merchant, amount, image id and offer state, all kept as text exactly as
 * the service sends them.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Rewards
{
    public class Reward
    {
        [JsonProperty("EarnedDT")]
        public string EarnedDT { get; set; }
        
        [JsonProperty("MerchantName")]
        public string MerchantName { get; set; }
        
        [JsonProperty("EarnedAmount")]
        public string EarnedAmount { get; set; }
        
        [JsonProperty("ImageId")]
        public string ImageId { get; set; }
        
        [JsonProperty("OfferState")]
        public string OfferState { get; set; }
    }
}
