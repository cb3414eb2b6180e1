using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Authentication
{
    /// <summary>
    /// No member here sets EmitDefaultValue to false, unlike the udid in ChallengeRequest, so null
    /// values are not left out.
    /// </summary>
    [DataContract]
    public class SignonRequest
    {
        public SignonRequest(string userId, string password, string touchIdKey, string deviceName, string udid, string deviceType,
            string appVersion, string osVersion, string isRootedEncrypted, string userAgent)
        {
            UserId = userId;
            Password = password;
            TouchIdKey = touchIdKey;
            DeviceName = deviceName;
            DeviceUdid = udid;
            DeviceType = deviceType;
            AppVersion = appVersion;
            DeviceOSVersion = osVersion;
            IsRootedEncrypted = isRootedEncrypted;
            UserAgent = userAgent;
        }

        [DataMember(Name = "userId")]
        public string UserId { get; set; }

        [DataMember(Name = "password")]
        public string Password { get; set; }

        [DataMember(Name = "touchIdKey")]
        public string TouchIdKey { get; set; }

        [DataMember(Name = "deviceName")]
        public string DeviceName { get; set; }

        [DataMember(Name = "deviceUDID")]
        public string DeviceUdid { get; set; }

        [DataMember(Name = "deviceType")]
        public string DeviceType { get; set; }

        /// <summary>
        /// The wire names "appversion" and "osversion" are all lower case, unlike the camel case of
        /// the other members, so keep them exactly as written when renaming properties.
        /// </summary>
        [DataMember(Name = "appversion")]
        public string AppVersion { get; set; }

        [DataMember(Name = "osversion")]
        public string DeviceOSVersion { get; set; }

        /// <summary>
        /// This is sent under the name "isRooted" but holds the value passed as isRootedEncrypted.
        /// This class performs no encryption.
        /// </summary>
        [DataMember(Name = "isRooted")]
        public string IsRootedEncrypted { get; set; }

        [DataMember(Name = "userAgent")]
        public string UserAgent { get; set; }
    }
}
