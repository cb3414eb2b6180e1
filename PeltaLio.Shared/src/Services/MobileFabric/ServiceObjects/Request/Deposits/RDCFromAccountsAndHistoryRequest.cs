/*
 * Requests deposit source accounts or deposit history, choosing the flow from a DepositsFilter
 * value and copying the app and channel details as given.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract]
    public class RDCFromAccountsAndHistoryRequest
    {
        public RDCFromAccountsAndHistoryRequest(DepositsFilter filter, string appVersion, string appId, string channel, string platform)
        {
            // Flow holds whatever EnumHelper.GetDescription returns for the filter, so changing a
            // DepositsFilter member's description changes the string sent.
            Flow = EnumHelper.GetDescription(filter);
            AppVersion = appVersion;
            AppId = appId;
            Channel = channel;
            Platform = platform;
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
