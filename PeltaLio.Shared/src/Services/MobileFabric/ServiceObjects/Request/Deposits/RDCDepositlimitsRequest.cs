/*
 * Groups eight strings for a remote deposit limits query. The constructor copies each one as
 * given, including ServiceId, which here comes from the caller rather than from a constant.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract]
    public class RDCDepositlimitsRequest
    {
        /// <summary>
        /// The order is modeAvailability, channel, acctType, events, appId, appver, platform,
        /// serviceId. Every parameter is a string, so a swapped pair compiles and silently sends
        /// values under the wrong keys.
        /// </summary>
        public RDCDepositlimitsRequest(string modeAvailability, string channel, string acctType, string events, 
            string appId, string appver, string platform, string serviceId)
        {
            ModeAvailability = modeAvailability;
            Channel = channel;
            AcctType = acctType;
            Events = events;
            AppId = appId;
            AppVersion = appver;
            Platform = platform;
            ServiceId = serviceId;
        }

        [DataMember(Name = "modeAvailability")]
        public string ModeAvailability { get; set; }

        [DataMember(Name = "acctType")]
        public string AcctType { get; set; }

        [DataMember(Name = "appID")]
        public string AppId { get; set; }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "channel")]
        public string Channel { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "events")]
        public string Events { get; set; }

        [DataMember(Name = "serviceID")]
        public string ServiceId { get; set; }
    }
}
