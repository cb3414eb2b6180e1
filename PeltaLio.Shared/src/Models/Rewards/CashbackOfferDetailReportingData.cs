/*
 * Extends EventReportingData with OfferId and OfferDetailId, both marked DataMember for contract
 * serialization.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Models.Rewards
{
    [DataContract]
    public class CashbackOfferDetailReportingData : EventReportingData
    {
        [DataMember]
        public string OfferId { get; set; }

        [DataMember]
        public string OfferDetailId { get; set; }
    }
}
