/*
 * Requests the list of accounts usable as deposit sources. It pairs the caller's app and channel
 * details with a Flow value that the constructor sets itself.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract]
    public class DepositAccountListRequest
    {
        public DepositAccountListRequest(string appVersion, string channel, string platform, string appId)
        {
            AppVersion = appVersion;
            AppId = appId;
            Channel = channel;
            Platform = platform;
            // Flow is fixed to rdcFromAccts. RDCFromAccountsAndHistoryRequest fills the same flow
            // key from an enum instead.
            Flow = "rdcFromAccts";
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
    }
}
