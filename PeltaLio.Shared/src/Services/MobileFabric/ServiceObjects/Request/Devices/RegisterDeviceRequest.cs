/*
 * Builds the payload that registers a device for push notifications. The constructor copies the
 * device details, the app details and the push token, and sets ApiKey, TransType and EventType
 * itself. The remaining keys are getter-only properties that return constant strings, so every
 * instance carries the same push service identifiers.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Devices
{
    [DataContract]
    public class RegisterDeviceRequest
    {
        public RegisterDeviceRequest(string pushNotificationToken, //pushNotificationToken needs to be grabbed before this object created
            string udid, string deviceName, string deviceType, 
                string deviceCategory, string isRootedEncrypted,
                string deviceOsVersion, string userAgent,
                string appVersion, string osName,bool isGcm)
        {
            DeviceUdid = udid;
            DeviceName = deviceName;
            DeviceType = deviceType;
            DeviceCategory = deviceCategory;
            IsRootedEncrypted = isRootedEncrypted;
            DeviceOsVers = deviceOsVersion;
            UserAgent = userAgent;
            ApiKey = "<API_KEY>";
            // TransType and EventType use the enum member names through ToString, not EnumHelper
            // descriptions as ReportingRequest does.
            TransType = TransactionType.TransRegisterDeviceForPushNotifications.ToString();
            // The enum is qualified with Enums because the bare name EventType here means this
            // class's string property, which has no such member.
            EventType = Enums.EventType.RegisterDeviceForPushNotification.ToString();
            AppVersion = appVersion;
            OsName = osName;
            // isGcm stays a bool and goes out under isGCM.
            IsGcm = isGcm;
            PushAuthenticationToken = pushNotificationToken;
        }

        [DataMember(Name = "udid")]
        public string DeviceUdid { get; set; }

        [DataMember(Name = "deviceName")]
        public string DeviceName { get; set; } // "Samsung+Galaxy+S4"  deviceName=SamsungS4

        [DataMember(Name = "deviceType")]
        public string DeviceType { get; set; }//"FONE"		Phone or Tablet

        [DataMember(Name = "isRooted")]
        public string IsRootedEncrypted { get; set; }  // "N"

        [DataMember(Name = "apiKey")]
        public string ApiKey { get; set; }

        [DataMember(Name = "transType")]
        public string TransType { get; set; } //TransRegisterDeviceForPushNotifications

        [DataMember(Name = "eventType")]
        public string EventType { get; set; } // RegisterDeviceForPushNotification

        [DataMember(Name = "deviceCategory")]
        public string DeviceCategory { get; set; } // jelly_bean

        [DataMember(Name = "appVersion")]
        public string AppVersion { get; set; } // "1.0.0"

        [DataMember(Name = "deviceOsVers")]
        public string DeviceOsVers { get; set; } // "4.4.4"

        [DataMember(Name = "userAgent")]
        public string UserAgent { get; set; } // "Android"

        [DataMember(Name = "isGCM")]
        public bool IsGcm { get; set; }// true

        /// <summary>
        /// The push token is serialized under firebaseToken, which matches the Firebase
        /// notification type below.
        /// </summary>
        [DataMember(Name = "firebaseToken")]
        public string PushAuthenticationToken { get; set; } //"<device token>"

        [DataMember(Name = "osType")]
        public string OsName{get;set;} // "Android"

        /// <summary>
        /// The properties from here down have no setter and return constants, so they cannot vary
        /// per instance and need no constructor arguments.
        /// </summary>
        [DataMember(Name = "kpnsAppId")]
        public string AppIdFromKMSConsole => "<KPNS_APP_ID>";

        [DataMember(Name = "kpnsUfId")]
        public string UfidForKMS => "pushuser@bank.example";

        [DataMember(Name = "authToken")]
        public string AuthTokenForPush => "<PUSH_AUTH_TOKEN>";

        /// <summary>
        /// ServiceId is a constant here, whereas RDCDepositlimitsRequest takes it from the caller.
        /// </summary>
        [DataMember(Name = "serviceID")]
        public string ServiceId => "RegisterDeviceForPushNotification"; //RegisterDeviceForPushNotification

        [DataMember(Name = "deliveryType")]
        public string DeliveryType => "PUSH";

        [DataMember(Name = "notificationType")]
        public string NotificationType => "Firebase";
    }
}
