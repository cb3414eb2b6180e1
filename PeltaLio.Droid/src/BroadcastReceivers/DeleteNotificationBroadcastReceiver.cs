/*
 * Removes a posted notification when its broadcast arrives, using the notification id carried in
 * the intent.
 */
using Android.Content;
using Android.App;
using Android.Webkit;

namespace PeltaLio.Droid.BroadcastReceivers
{
    [BroadcastReceiver(
        Name = "peltaLio.Droid.BroadcastReceivers.DeleteNotificationBroadcastReceiver",
        Enabled = true)]
    public class DeleteNotificationBroadcastReceiver : BroadcastReceiver

    {
        public override void OnReceive(Context context, Intent intent)
        {
            // A missing extra yields id 0, and the notification is cancelled under the same
            // "Notification" tag that NotificationTrampolineActivity cancels with.
            var notificationId = intent.GetIntExtra("notificationId", 0);
            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
            notificationManager.Cancel("Notification", notificationId);
        }
    }
}
