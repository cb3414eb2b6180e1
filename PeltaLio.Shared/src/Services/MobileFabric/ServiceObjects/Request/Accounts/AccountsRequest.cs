/*
 * Data contract request built from an accounts filter and from app and device details. The
 * constructor copies these into serialized members, and two computed members add a fixed
 * transaction type and a fixed event type.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts
{
    [DataContract]
    public class AccountsRequest
    {
        public AccountsRequest(AccountsFilter filter, string appVersion, string appId, string channel, string deviceCategory, string deviceType)
        {
            AppVersion = appVersion;
            AppId = appId;
            Channel = channel;
            // Flow is the string that GetDescription returns for the filter, not the enum member's
            // name.
            Flow = filter.GetDescription();
            // The device category is sent under the "platform" key.
            Platform = deviceCategory;
            DeviceType = deviceType;
        }

        [DataMember(Name = "flow")]
        public string Flow { get; set; }

        [DataMember(Name = "appID")]
        public string AppId { get; set; }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "channel")]
        public string Channel { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "deviceType")]
        public string DeviceType { get; set; }

        /// <summary>
        /// Getter-only but still a DataMember, so it is written on serialization with the same
        /// value for every instance.
        /// </summary>
        [DataMember(Name = "transType")]
        public string TransType
        {
            get
            {
                return TransactionType.TransGetUser.GetDescription();
            }
        }

        [DataMember(Name = "eventType")]
        public string EventType
        {
            get
            {
                return Enums.EventType.GetUser.GetDescription();
            }
        }
    }
}
