/*
 * Builds an event report from optional transaction and event enums, free-form event data and
 * device details. The constructor turns both nullable enums into text through
 * EnumHelper.GetDescription and can put a prefix in front of the event text.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Reporting
{
    [DataContract]
    public class ReportingRequest
    {
        /// <summary>
        /// eventType and transType are nullable, and a null goes straight to
        /// EnumHelper.GetDescription, so that helper's result decides what those keys hold.
        /// </summary>
        public ReportingRequest(EventType? eventType, TransactionType? transType, string eventData, string udid, 
            string appVersion, string deviceType, string isRootedEncrypted, string userAgent,
            string deviceOsVersion, string eventTypePrefix = "")
        {
            DeviceUdid = udid;
            // A prefix that is not blank is joined with no separator: prefix "Mob" and description
            // "LoginEvt" give "MobLoginEvt". The empty default or a whitespace-only prefix leaves
            // just the description.
            EventType = !string.IsNullOrWhiteSpace(eventTypePrefix) ? eventTypePrefix + EnumHelper.GetDescription(eventType) : EnumHelper.GetDescription(eventType);
            AppVersion = appVersion;
            DeviceType = deviceType;
            IsRootedEncrypted = isRootedEncrypted;
            UserAgent = userAgent;
            DeviceOSVersion = deviceOsVersion;
            TransType = EnumHelper.GetDescription(transType);
            EventData = eventData;
        }

        [DataMember(Name = "transType")]
        public string TransType { get; set; }   //TransLogin

        [DataMember(Name = "eventType")]
        public string EventType { get; set; }   // LoginEvt

        [DataMember(Name = "appversion")]
        public string AppVersion { get; set; }  // "2.0.0"

        [DataMember(Name = "devicetype")]
        public string DeviceType { get; set; }  //FONE, TABLT

        [DataMember(Name = "isRooted")]
        public string IsRootedEncrypted { get; set; }  // "N"

        [DataMember(Name = "deviceUDID")]
        public string DeviceUdid { get; set; }

        [DataMember(Name = "userAgent")]
        public string UserAgent { get; set; } //"Apple+iPhone+7.4+Mobile+Safari"

        [DataMember(Name = "osversion")]
        public string DeviceOSVersion { get; set; }    //iOS+9.3.2" OR"Android+4.4.2"

        /// <summary>
        /// EventData is copied verbatim from the eventData argument.
        /// </summary>
        [DataMember(Name = "eventData")]
        public string EventData { get; set; }
    }
}
