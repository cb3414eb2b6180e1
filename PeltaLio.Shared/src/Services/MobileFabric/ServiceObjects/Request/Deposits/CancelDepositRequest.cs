/*
 * Names one deposit to cancel, along with app version, app ID and platform. The constructor takes
 * depositId first, an order that differs from the property order. All four are strings, so callers
 * must keep that argument order.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract] 
    public class CancelDepositRequest
    {
        public CancelDepositRequest(string depositId, string appVer, string appId, string platform)
        {
            DepositId = depositId;
            AppVersion = appVer;
            AppId = appId;
            Platform = platform;
        }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "appId")]
        public string AppId { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "depositId")]
        public string DepositId { get; set; }
    }
}
