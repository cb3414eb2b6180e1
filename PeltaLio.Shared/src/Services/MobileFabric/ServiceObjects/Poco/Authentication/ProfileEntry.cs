/*
 * One profile from a profile list, mapping the pList-prefixed JSON fields to owner and default
 * flags, a name, version, id and ProfileType.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Authentication
{
    public class ProfileEntry
    {
        [JsonProperty("pListIsOwner")]
        public bool IsOwner { get; set; }
        
        [JsonProperty("pListProfileName")]
        public string ProfileName { get; set; }
        
        [JsonProperty("pListProfileVersion")]
        public string ProfileVersion { get; set; }
        
        [JsonProperty("pListProfileID")]
        public string ProfileID { get; set; }
        
        [JsonProperty("pListIsMobileDefault")]
        public bool IsMobileDefault { get; set; }
        
        /// <summary>
        /// Newtonsoft reads an enum from either its numeric value or its member name.
        /// </summary>
        [JsonProperty("pListProfileType")]
        public ProfileType ProfileType { get; set; }
        
        [JsonProperty("pListIsDefaultProfile")]
        public bool IsDefaultProfile { get; set; }
        
        [JsonProperty("pListIsOFXDefault")]
        public bool IsOFXDefault { get; set; }
    }
}
