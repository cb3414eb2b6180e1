/*
 * Base for event reporting payloads. Because the class is marked [DataContract], Json.NET
 * serializes only [DataMember] members, so ToJson leaves itself out of its own output.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Models
{
    [DataContract]
    public class BaseEventReportingData
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        public string ToJson 
        { 
            get 
            { 
                return JsonConvert.SerializeObject(this); 
            } 
        } 
    }
}
