/*
 * Holds three strings for fetching configuration. There is no constructor, so callers fill
 * Methods, LastCheckedDate and DeviceType through the setters.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Configuration
{
    [DataContract]

    public class GetConfigurationRequest
    {
        [DataMember(Name = "methods")]
        public string Methods { get; set; }
        
        [DataMember(Name = "lastCheckedDate")]
        public string LastCheckedDate { get; set; }

        [DataMember(Name = "deviceType")]
        public string DeviceType { get; set; }
    }
}
