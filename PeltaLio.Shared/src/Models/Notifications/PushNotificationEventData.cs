/*
 * Event payload with a deeplink string and an optional PageName.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Notifications
{
    public class PushNotificationEventData
    {
        /// <summary>
        /// PageName defaults to null, so a caller that passes only the deeplink gets a payload with
        /// no page.
        /// </summary>
        public PushNotificationEventData(string deeplink, PageName? pageName = null)
        {
            Deeplink = deeplink;
            PageName = pageName;
        }

        public string Deeplink { get; set; }

        public PageName? PageName { get; set; }
    }
}
