/*
 * Carries a deposit amount, already encoded by the caller, together with tier, account and app
 * details for a fee lookup. Each property is a string copied unchanged from one of the nine
 * constructor arguments.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract]
    public class RDCFeeRequest
    {
        /// <summary>
        /// Nine parameters share the string type, so a transposed pair compiles without warning.
        /// </summary>
        public RDCFeeRequest(string encodedAmount, string channel, string customTier, string appVersion, string appId, string accountTier, string platform, string accountNumber, string events)
        {
            EncodedAmount = encodedAmount;
            Channel = channel;
            CustomTier = customTier;
            AppVersion = appVersion;
            AppId = appId;
            AccountTier = accountTier;
            Platform = platform;
            AccountNumber = accountNumber;
            Events = events;
        }

        /// <summary>
        /// The encoded amount goes out under the plain key amount, as text rather than as a
        /// decimal.
        /// </summary>
        [DataMember(Name = "amount")]
        public string EncodedAmount { get; set; }

        [DataMember(Name = "channel")]
        public string Channel { get; set; }

        [DataMember(Name = "customTier")]
        public string CustomTier { get; set; }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "appID")]
        public string AppId { get; set; }

        [DataMember(Name = "accountTier")]
        public string AccountTier { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "accountNumber")]
        public string AccountNumber { get; set; }

        [DataMember(Name = "events")]
        public string Events { get; set; }
    }
}
