/*
 * Adds account, provider and account alias strings to BaseEventReportingData; each is a
 * DataMember, so contract serialization includes it.
 */
using System.Runtime.Serialization;

 namespace PeltaLio.Shared.Models.Rewards
{
    [DataContract]
    public class EventReportingData : BaseEventReportingData
    {
        [DataMember]
        public string Account { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public string AccountAliasId { get; set; }
    }
}
