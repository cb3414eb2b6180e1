/*
 * Notification center deep link targets: Landing, the default 0, or LockIt.
 */
namespace PeltaLio.Shared.Enums
{
    public enum NotificationCenterDeepLink
    {
        Landing,
        
        LockIt
    }
}
