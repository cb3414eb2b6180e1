/*
 * Data contract request carrying device details. The constructor copies the device id, app
 * version, device type, rooted flag, user agent and OS version, and a getter-only member always
 * serializes the same event type.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Authentication
{
    [DataContract]
    public class BiometricEnrollmentRequest
    {
        public BiometricEnrollmentRequest(string udid, string appVersion, string deviceType, string isRootedEncrypted, string userAgent, string osVersion)
        {
            DeviceUdid = udid;
            AppVersion = appVersion;
            DeviceType = deviceType;
            // The rooted flag is a caller-supplied string stored as given and sent under
            // "isRooted".
            IsRootedEncrypted = isRootedEncrypted;
            UserAgent = userAgent;
            DeviceOSVersion = osVersion;
        }

        [DataMember(Name = "eventType")]
        public string EventType
        {
            get
            {
                // The value is the GetDescription string of a fixed enum member and is evaluated
                // on each read.
                return Enums.EventType.BiometricIdTAndCAccepted.GetDescription();
            }
        }

        [DataMember(Name = "appversion")]
        public string AppVersion { get; set; }

        [DataMember(Name = "deviceType")]
        public string DeviceType { get; set; }

        [DataMember(Name = "isRooted")]
        public string IsRootedEncrypted { get; set; }

        [DataMember(Name = "deviceUDID")]
        public string DeviceUdid { get; set; }

        [DataMember(Name = "userAgent")]
        public string UserAgent { get; set; }

        [DataMember(Name = "osversion")]
        public string DeviceOSVersion { get; set; }
    }
}
