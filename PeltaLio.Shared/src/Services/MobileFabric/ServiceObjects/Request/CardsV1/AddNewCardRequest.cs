/*
 * Collects account and device details plus a customer-chosen PIN for ordering a new card. The
 * constructor stores each argument and fixes ServiceId to orderNewCard, so callers never set it
 * themselves.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.CardsV1
{
    [DataContract]
    public class AddNewCardRequest
    {
        /// <summary>
        /// Seven string parameters share one type, so a transposed pair still compiles and sends
        /// the values under the wrong keys.
        /// </summary>
        public AddNewCardRequest(string deviceType, string profileType, string accountBankNumber,
            string accountType,string accountSubType,string accountAliasId, string pin)
        {
            DeviceType = deviceType;
            ProfileType = profileType;
            AccountBankNumber = accountBankNumber;
            AccountType = accountType;
            AccountSubType = accountSubType;
            // The accountAliasId argument lands here and goes out under acctNum.
            AccountNumber = accountAliasId;
            Pin = pin;
            ServiceId = "orderNewCard";
        }

        [DataMember(Name = "devicetype")]
        public string DeviceType { get; set; }

        [DataMember(Name = "acctBankNum")]
        public string AccountBankNumber { get; set; }

        [DataMember(Name = "acctType")]
        public string AccountType { get; set; }

        [DataMember(Name = "acctSubType")]
        public string AccountSubType { get; set; }

        [DataMember(Name = "profileType")]
        public string ProfileType { get; set; }

        [DataMember(Name = "acctNum")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// The PIN is held as the plain string passed in, with no length or digit rule applied
        /// here.
        /// </summary>
        [DataMember(Name = "custSelPin")]
        public string Pin { get; set; }

        [DataMember(Name = "serviceID")]
        public string ServiceId { get; set; }
    }
}
