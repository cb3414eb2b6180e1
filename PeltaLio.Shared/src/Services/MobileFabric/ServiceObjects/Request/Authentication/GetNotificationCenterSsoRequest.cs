/*
 * Data contract request wrapping one NotificationCenterDeepLink value under "deepLink". The
 * constructor stores the value as given.
 */
using PeltaLio.Shared.Enums;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Authentication
{
    [DataContract]
    public class GetNotificationCenterSsoRequest
    {
        public GetNotificationCenterSsoRequest(NotificationCenterDeepLink deepLink)
        {
            DeepLink = deepLink;
        }

        [DataMember(Name = "deepLink")]
        public NotificationCenterDeepLink DeepLink { get; set; }
    }
}
