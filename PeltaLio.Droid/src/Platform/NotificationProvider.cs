/*
 * Implements the shared notification contract on Android, exposing TokenChanged as a plain
 * auto-property that callers set and read.
 */
using Android.Gms.Common;
using Android.Gms.Tasks;
using Android.Runtime;
using Firebase.Iid;
using Firebase.Messaging;
using PeltaLio.Shared.Providers.Device;

namespace PeltaLio.Droid.Platform
{
    public class NotificationProvider : INotificationProvider
    {
        public bool TokenChanged { get; set; }

        public void RegisterPushNotificationToken()
        {
        }
    }
}
