/*
 * Confirms a deposit, carrying its ID, amount and fee item with the app details. The constructor
 * derives the event type from the timing flag and sets the fee acceptance and transaction type to
 * fixed values.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract]
    public class SubmitDepositRequest
    {
        /// <summary>
        /// Unlike the fee and put requests, the amount here is a raw decimal rather than an encoded
        /// string.
        /// </summary>
        public SubmitDepositRequest(bool isImmediate, decimal amount, string feeItemId, string depositId,
            string appVer, string appId, string platform)
        {
            Amount = amount;
            FeeItemId = feeItemId;
            DepositId = depositId;
            AppVersion = appVer;
            AppId = appId;
            Platform = platform;
            // true gives Event-Depost-Immedate- and false gives Event-Depost-NextDay-. Both end in
            // a hyphen and are sent exactly as spelled.
            EventType = isImmediate ? "Event-Depost-Immedate-" : "Event-Depost-NextDay-";
            // The acceptance flag is the string "true", not a bool, on every instance.
            AcceptFeeIndicator = "true";
            TransType = "TRANSDEPOSIT";
        }

        [DataMember(Name = "eventType")]
        public string EventType { get; set; }

        [DataMember(Name = "amount")]
        public decimal Amount { get; set; }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "appId")]
        public string AppId { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "feeItemId")]
        public string FeeItemId { get; set; }

        [DataMember(Name = "acceptFeeIndicator")]
        public string AcceptFeeIndicator { get; set; }

        [DataMember(Name = "transType")]
        public string TransType { get; set; }

        [DataMember(Name = "depositId")]
        public string DepositId { get; set; }
    }
}
