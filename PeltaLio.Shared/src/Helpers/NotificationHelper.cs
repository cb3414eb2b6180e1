/*
 * Stores a push notification token in persistent storage and marks the device as unregistered
 * whenever the token changes.
 */
using PeltaLio.Shared.Providers.Security;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PeltaLio.Shared.Helpers
{
    public class NotificationHelper
    {
        private readonly IStorageProvider _storageProvider;

        public NotificationHelper(IStorageProvider storageProvider)
        {
            _storageProvider = storageProvider;
        }

        public void UpdateNotificationToken(string token)
        {
            if (string.IsNullOrEmpty(token) || _storageProvider == null)
            {
                return;
            }

            // The storage work runs on a task that is not awaited, so this method returns before
            // anything is written.
            Task.Run(async () =>
            {
                // A new or different token replaces the stored one and resets IsDeviceRegistered
                // to false; an unchanged token leaves both keys alone.
                if (!_storageProvider.ContainsKey("PushNotificationToken") ||
                    !token.Equals(_storageProvider.Get<string>("PushNotificationToken")))
                {
                    _storageProvider.Set("PushNotificationToken", token);
                    _storageProvider.Set("IsDeviceRegistered", false);
                }
                // Properties are saved on every run, whether or not anything changed.
                await Application.Current.SavePropertiesAsync();
            });
        }
    }
}
