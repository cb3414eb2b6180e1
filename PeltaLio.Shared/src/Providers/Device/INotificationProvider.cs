/*
 * Registers the push notification token and carries a settable TokenChanged flag.
 */
namespace PeltaLio.Shared.Providers.Device
{
    public interface INotificationProvider
    {
        bool TokenChanged { get; set; }

        void RegisterPushNotificationToken();
    }
}
