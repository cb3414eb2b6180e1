/*
 * A UI-less activity that runs when a notification is tapped. It brings the app forward, queues
 * the notification's deep link on MainActivity, cancels the notification, and closes any dialog
 * through the redirection provider. It then logs the tap and finishes itself.
 */
using System;
using Android.App;
using Android.Content;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using PeltaLio.Shared;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Redirects;
using Android.OS;
using PeltaLio.Shared.Providers.EventLog;
using PeltaLio.Shared.Models.Notifications;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Droid
{
    [Activity(Label = "NotificationTrampolineActivity")]
    public class NotificationTrampolineActivity : Activity
    {
        private const string DEEPLINK = "deeplink";
        private const string NOTIFICATION = "Notification";
        private const string NOTIFICATION_ID = "notificationId";
        private const string CONVERSATION_ACTIVITY = "ConversationActivity";
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Detection works by the current activity's string form containing
            // "ConversationActivity".
            if (CrossCurrentActivity.Current.Activity != null && CrossCurrentActivity.Current.Activity.ToString().Contains(CONVERSATION_ACTIVITY))
            {
                var secondIntent = new Intent(this, typeof(MainActivity));
                StartActivity(secondIntent);
                // Only here is the deep link conditional, and the messaging view is hidden before
                // it is queued.
                if (Intent.HasExtra(DEEPLINK))
                {
                    AppContainer.Resolve<IMessagingProvider>().Hide();
                    MainActivity.DeepLinks.Enqueue(Intent.GetStringExtra(DEEPLINK));
                }
            }
            else
            {
                var launchIntent = this.PackageManager.GetLaunchIntentForPackage(this.PackageName);
                // These flags bring the app's existing task to the front instead of stacking a
                // second copy.
                launchIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ResetTaskIfNeeded | ActivityFlags.ReorderToFront);
                StartActivity(launchIntent);
                // Queued whether or not the extra exists. An absent extra queues null.
                MainActivity.DeepLinks.Enqueue(Intent.GetStringExtra(DEEPLINK));
                // Tells subscribers that the app tracker has closed.
                MessagingCenter.Send<object>(this, Messages.AppTrackerClosed.ToString());
            }

            var notificationManager = this.GetSystemService(NotificationService) as NotificationManager;

            if (notificationManager != null)
            {
                // Uses the same tag and id pair as the delete receiver. A missing id gives 0.
                notificationManager.Cancel(NOTIFICATION, Intent.GetIntExtra(NOTIFICATION_ID, 0));
            }

            // The null-conditional calls skip the step if a provider resolves to null.
            AppContainer.Resolve<IRedirectionProvider>()?.CloseDialogOnSignOn();

            AppContainer.Resolve<IEventLogProvider>()?.LogEvent(EventType.PushNotificationTapped, null, new PushNotificationEventData(Intent.GetStringExtra(DEEPLINK)));

            if (!IsFinishing)
            {
                // The activity has no content of its own, so it finishes as soon as it has handed
                // off.
                Finish();
            }
        }

    }
}
