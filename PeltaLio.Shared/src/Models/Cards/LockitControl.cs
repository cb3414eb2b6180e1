/*
 * Defines the data contracts for a lock-control request. Each LockitControl pairs a name with a
 * locked flag, and LockitControlsRequest bundles a card's external id, nickname and number with a
 * list of them. Only members marked DataMember take part in DataContract serialization.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Models.Cards
{
    [DataContract]
    public class LockitControl
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember, DefaultValue(typeof(bool))]
        public bool Locked { get; set; }
    }

    [DataContract]
    public class LockitControlsRequest
    {
        [DataMember]
        public string ExternalId { get; set; }
        [DataMember]
        public string NickName { get; set; }
        [DataMember]
        public string CardNumber { get; set; }
        [DataMember]
        public IList<LockitControl> Controls { get; set; }
    }
}
