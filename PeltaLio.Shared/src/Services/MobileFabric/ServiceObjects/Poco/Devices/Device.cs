/*
 * A device entry from the device list. Its JSON key duid fills Udid, and the not-my-device marker
 * comes as a bool flag plus a text id.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Devices
{
    public class Device
    {
        [JsonProperty("nickName")]
        public string Nickname { get; set; }
        
        [JsonProperty("duid")]
        public string Udid { get; set; }
        
        [JsonProperty("isChecked")]
        public bool IsChecked { get; set; }
        
        [JsonProperty("isNotMyDeviceFlag")]
        public bool IsNotMyDeviceFlag { get; set; }
        
        [JsonProperty("isNotMyDeviceId")]
        public string IsNotMyDeviceId { get; set; }

    }
}
