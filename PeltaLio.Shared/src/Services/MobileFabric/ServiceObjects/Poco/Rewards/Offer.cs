/*
 * A cashback offer as received: ids, merchant, messages, image fields, amount, dates and state.
 * Every value, including DaysLeft, OfferedAmount, StartDT and EndDT, stays as the text the service
 * sent, so any number or date handling happens after deserialization.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Rewards
{
    public class Offer
    {
        [JsonProperty("OfferDetailId")]
        public string OfferDetailId { get; set; }
        
        [JsonProperty("CategoryId")]
        public string CategoryId { get; set; }
        
        [JsonProperty("PreMsgImpression")]
        public string PreMsgImpression { get; set; }
        
        [JsonProperty("DaysLeft")]
        public string DaysLeft { get; set; }
        
        [JsonProperty("PreMessage")]
        public string PreMessage { get; set; }
        
        /// <summary>
        /// Key names are given explicitly because most are PascalCase while imageSrc, expiresIn and
        /// pMessage are camelCase; the attribute fixes the spelling used when the object is written
        /// back out.
        /// </summary>
        [JsonProperty("imageSrc")]
        public string ImageSrc { get; set; }
        
        [JsonProperty("PostMsgImpression")]
        public string PostMsgImpression { get; set; }
        
        [JsonProperty("TransactionId")]
        public string TransactionId { get; set; }
        
        /// <summary>
        /// OfferId and OfferDetailId are the pair that ActivateRewardAsync takes.
        /// </summary>
        [JsonProperty("OfferId")]
        public string OfferId { get; set; }
        
        [JsonProperty("ShortPreMessage")]
        public string ShortPreMessage { get; set; }
        
        [JsonProperty("expiresIn")]
        public string ExpiresIn { get; set; }
        
        [JsonProperty("pMessage")]
        public string PMessage { get; set; }
        
        [JsonProperty("StartDT")]
        public string StartDT { get; set; }
        
        [JsonProperty("ImageText")]
        public string ImageText { get; set; }
        
        [JsonProperty("EndDT")]
        public string EndDT { get; set; }
        
        [JsonProperty("MerchantName")]
        public string MerchantName { get; set; }
        
        [JsonProperty("ImageId")]
        public string ImageId { get; set; }
        
        [JsonProperty("SourceTransactionId")]
        public string SourceTransactionId { get; set; }
        
        [JsonProperty("OfferedAmount")]
        public string OfferedAmount { get; set; }
        
        [JsonProperty("PostMessage")]
        public string PostMessage { get; set; }
        
        [JsonProperty("OfferState")]
        public string OfferState { get; set; }
    }
}
