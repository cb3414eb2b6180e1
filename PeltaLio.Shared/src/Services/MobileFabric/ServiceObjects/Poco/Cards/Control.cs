/*
 * A card control's name, status and changed flag. Under DataContract, only DataMember properties
 * are serialized, under the names given.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Cards
{
    [DataContract]
    public class Control
    {
        [DataMember(Name="name")]
        public string Name { get; set; }

        [DataMember(Name = "controlStatus")]
        public string Status { get; set; }

        [DataMember(Name = "controlChanged")]
        public bool Changed { get; set; }
    }
}
