/*
 * Firebase messaging service that keeps the push token current and turns incoming messages into
 * Android notifications. Messages carrying a payload are checked against the current user through
 * the redirection provider. When a message is not meant for that user, it is dropped and a
 * suppression event is logged. LivePerson messages also refresh the unread count while the main
 * activity is in the foreground. CreateNotification gives each notification an incrementing id and
 * wires its tap and action buttons from the category's button list. From Android 12 (API 31) on,
 * pending intents target a trampoline activity and are immutable; below that they target broadcast
 * receivers.
 */
using System;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Webkit;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using PeltaLio.Droid.BroadcastReceivers;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Notifications;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.EventLog;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Redirects;
using Firebase.Messaging;
using System.Net.Http;
using Xamarin.Forms;
using PeltaLio.Shared.Models.Sso;
using static Android.Provider.Settings;
using PeltaLio.Shared.PushNotifications;

namespace PeltaLio.Droid.Platform
{
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class NotificationServiceProvider : FirebaseMessagingService
    {
        // Shared across all messages and incremented before each notification, so ids start at 1.
        // It also serves as the request code for button intents.
        private static int _notificationId;

        // Passes each refreshed FCM token to NotificationHelper.
        public override void OnNewToken(string token)
        {
            base.OnNewToken(token);

            var notificationHelper = AppContainer.Resolve<NotificationHelper>();
            notificationHelper.UpdateNotificationToken(token);
        }

        public override void OnMessageReceived(RemoteMessage remoteMessage)
        {
            // All handling, including the base call and the container lookups, runs on the main
            // thread.
            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
            {
                base.OnMessageReceived(remoteMessage);

                var redirectionProvider = AppContainer.Resolve<IRedirectionProvider>();
                var messagingProvider = AppContainer.Resolve<IMessagingProvider>();

                if (remoteMessage != null)
                {
                    if (remoteMessage.Data?.ContainsKey("payload") == true)
                    {
                        var payLoad = remoteMessage.Data["payload"];
                        // The message id is the value of the first entry in the payload, parsed as
                        // a dictionary. It drives both the intended-user check and the LivePerson
                        // check.
                        var messageId = JsonHelpers.ToDictionary(payLoad)?.FirstOrDefault().Value;

                        if (redirectionProvider != null && !redirectionProvider.IsIntendedUser(messageId))
                        {
                            AppContainer.Resolve<IEventLogProvider>()?.LogEvent(EventType.PushNotificationSuppress, null,
                                new PushNotificationEventData(payLoad, null));

                            return;
                        }

                        // Data messages must supply title, body and category keys. The payload is
                        // passed on so that action buttons can read their deep links from it.
                        CreateNotification(remoteMessage.Data["title"], remoteMessage.Data["body"], remoteMessage.Data["category"],
                            remoteMessage.Data["payload"], Android.App.Application.Context);

                        if (redirectionProvider.IsLivePersonNotification(messageId)
                            && MainActivity.IsOnForeground)
                        {
                            redirectionProvider.LoadUnreadCount();
                        }
                    }
                    else
                    {
                        // Notification-only messages use the notification's title and body, the
                        // no-action category and no payload.
                        CreateNotification(remoteMessage.GetNotification().Title, remoteMessage.GetNotification().Body,
                            Shared.PushNotifications.Action.None.GetDescription(), null, Android.App.Application.Context);
                    }
                }
            });
        }

        private void CreateNotification(string title, string body, string category, string payload, Context context)
        {
            _notificationId++;

            var builder = new NotificationCompat.Builder(context, MainActivity.CHANNEL_ID)
                .SetSmallIcon(Resource.Drawable.ic_push_notification)
                .SetContentTitle(title)
                .SetContentText(body)
                .SetColorized(true)
                .SetStyle(new NotificationCompat.BigTextStyle().BigText(body))
                .SetAutoCancel(true)
                .SetColor(0x98B83A)
                .SetPriority(NotificationCompat.PriorityHigh)
                .SetDeleteIntent(GetDeleteIntent(context, _notificationId))
                .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification));

            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;

            // The category is looked up by name. A category with an empty button list is never
            // shown. An unknown category leaves buttons null, which posts a notification with no
            // tap intent.
            var buttons = new Categories().FirstOrDefault(c => c.Name == category)?.ActionButtons;

            if (buttons != null && buttons.Count() == 0)
            {
                return;
            }
            else if (buttons != null && buttons.Count() == 1)
            {
                // With a single button, tapping the notification body fires it and no visible
                // action is added.
                var pendingIntent = GetPendingIntent(payload, context, buttons.First(), _notificationId);
                builder.SetContentIntent(pendingIntent).SetAutoCancel(true);
            }
            else if (buttons != null && buttons.Count() > 1)
            {
                // With several buttons, each becomes an action in Index order, and the button with
                // Index 1 also becomes the body tap intent.
                var orderedButtons = buttons.OrderBy(b => b.Index);
                foreach (var v in orderedButtons)
                {
                    var pendingIntent = GetPendingIntent(payload, context, v, _notificationId);
                    builder.AddAction(Resource.Drawable.message_indicator, v.Title, pendingIntent).SetAutoCancel(true);

                    if (v.Index == 1)
                    {
                        builder.SetContentIntent(pendingIntent).SetAutoCancel(true);
                    }
                }

                
            }

            // Because each notification gets a new id under the same tag, it is posted alongside
            // earlier ones instead of replacing them.
            notificationManager.Notify("Notification", _notificationId, builder.Build());
        }


        // Builds the intent for one button. The button's action name becomes the intent action,
        // and when a payload exists the deep link is the payload entry keyed by that action name.
        // OneShot lets the pending intent fire only once.
        private PendingIntent GetPendingIntent(string payload, Context context, ActionButton button, int notificationId)
        {
            var flags = (int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S
                ? PendingIntentFlags.OneShot | PendingIntentFlags.Immutable
                : PendingIntentFlags.OneShot;

            var intent = (int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S
                ? new Intent(context, typeof(NotificationTrampolineActivity))
                : new Intent(context, typeof(NotificationSelectionBroadcastReceiver));

            intent.AddFlags(ActivityFlags.SingleTop);
            intent.SetAction(button.Action.ToString());
            intent.AddCategory(Intent.CategoryLauncher);

            if (payload != null)
            {
                var dict = JsonHelpers.ToDictionary(payload);
                var deeplibk = dict[button.Action.ToString()];
                intent.PutExtra("deeplink", deeplibk);
            }

            intent.PutExtra("notificationId", notificationId);


            if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.S)
            {
                // Using the notification id as the request code keeps button intents from
                // different notifications apart.
                return PendingIntent.GetBroadcast(context, notificationId, intent, (PendingIntentFlags)flags);
            }

            return PendingIntent.GetActivity(context, notificationId, intent, (PendingIntentFlags)flags);
        }

        // Builds the intent that fires when the user dismisses a notification. It carries the
        // notification id and the "notification_cancelled" action to the delete receiver or the
        // trampoline activity.
        private PendingIntent GetDeleteIntent(Context context, int notificationId)
        {
            var flags = (int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S
                ? PendingIntentFlags.CancelCurrent | PendingIntentFlags.Immutable
                : PendingIntentFlags.CancelCurrent;

            var intent = (int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.S
                ? new Intent(context, typeof(NotificationTrampolineActivity))
                : new Intent(context, typeof(DeleteNotificationBroadcastReceiver));

            intent.PutExtra("notificationId", notificationId);
            intent.SetAction("notification_cancelled");

            if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.S)
            {
                return PendingIntent.GetBroadcast(context, 0, intent, (PendingIntentFlags)flags);
            }

            return PendingIntent.GetActivity(context, 0, intent, (PendingIntentFlags)flags);
        }
    }
}
