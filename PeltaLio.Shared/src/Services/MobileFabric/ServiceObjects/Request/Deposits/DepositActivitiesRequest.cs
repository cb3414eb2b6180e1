/*
 * Asks for one page of deposit activity, carrying the page number with the app, channel and
 * platform details.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract]
    public class DepositActivitiesRequest
    {
        /// <summary>
        /// pageNo is stored as an int with no range check, so a zero or negative page passes
        /// through unchanged.
        /// </summary>
        public DepositActivitiesRequest(string appVersion, string appId, string channel, string platform, int pageNo)
        {
            AppVersion = appVersion;
            AppId = appId;
            Channel = channel;
            Platform = platform;
            PageNo = pageNo;
        }

        [DataMember(Name ="pageNo")]
        public int PageNo { get; set; }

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
