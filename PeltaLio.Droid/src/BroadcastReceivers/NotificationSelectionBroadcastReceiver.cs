using Android.Content;
using Android.App;
using Xamarin.Forms;
using Plugin.CurrentActivity;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Redirects;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using Android.Content.PM;
using PeltaLio.Shared.Providers.EventLog;
using PeltaLio.Shared.Models.Notifications;

namespace PeltaLio.Droid.BroadcastReceivers
{
    /// <summary>
    /// Broadcast form of the notification-tap handling in NotificationTrampolineActivity; the two
    /// paths are meant to behave the same.
    /// </summary>
    [BroadcastReceiver(Name = "peltaLio.Droid.BroadcastReceivers.NotificationSelectionBroadcastReceiver", Enabled = true)]
    class NotificationSelectionBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            // The chat screen is detected by its activity's ToString text containing
            // "ConversationActivity".
            if (CrossCurrentActivity.Current.Activity != null && CrossCurrentActivity.Current.Activity.ToString().Contains("ConversationActivity"))
            {
                if (!intent.HasExtra("deeplink"))
                {
                    // Restarts the current activity from its own intent so the chat returns to the
                    // front.
                    var secondIntent = CrossCurrentActivity.Current.Activity.Intent;
                    secondIntent.AddFlags(ActivityFlags.NewTask);
                    context.StartActivity(secondIntent);
                }
                else
                {
                    var secondIntent = CrossCurrentActivity.Current.Activity.Intent;
                    secondIntent.AddFlags(ActivityFlags.NewTask);
                    context.StartActivity(secondIntent);
                    // With a deep link the chat is hidden first so MainActivity can dequeue the
                    // link and open the target page.
                    AppContainer.Resolve<IMessagingProvider>().Hide();
                    MainActivity.DeepLinks.Enqueue(intent.GetStringExtra("deeplink"));
                }
            }
            else
            {
                var launchIntent = context.PackageManager.GetLaunchIntentForPackage(context.PackageName);
                launchIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ResetTaskIfNeeded | ActivityFlags.ReorderToFront);
                context.StartActivity(launchIntent);
                // As in the trampoline activity, this enqueues null when the intent has no
                // deeplink extra.
                MainActivity.DeepLinks.Enqueue(intent.GetStringExtra("deeplink"));
                MessagingCenter.Send<object>(this, Messages.AppTrackerClosed.ToString());
            }

            var notificationId = intent.GetIntExtra("notificationId", 0);
            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
            notificationManager.Cancel("Notification", notificationId);

            // The sign-on dialog is closed so it does not cover the page the deep link opens.
            AppContainer.Resolve<IRedirectionProvider>()?.CloseDialogOnSignOn();

            AppContainer.Resolve<IEventLogProvider>()?.LogEvent(EventType.PushNotificationTapped, null, new PushNotificationEventData(intent.GetStringExtra("deeplink")));
        }
    }
}
