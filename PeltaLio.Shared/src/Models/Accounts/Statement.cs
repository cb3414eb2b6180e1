/*
 * Data-contract model for one statement entry. FilterValue is serialized under the name formType,
 * and AccessibilityTitle and AccountAliasId carry no DataMember, so data-contract serialization
 * leaves them out.
 */
using PeltaLio.Shared.Resources;
using System;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Models.Accounts
{
    [DataContract]
    public class Statement : BaseModel
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember(Name = "formType")]
        public string FilterValue { get; set; }
        public string AccessibilityTitle => $"View . {Name ?? string.Empty} . {AppResources.AdaButton}";
        public string AccountAliasId { get; set; }
    }
}
