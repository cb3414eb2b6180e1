/*
 * Deep-link event ids with explicit values 1001 and 2001; a default value of zero matches no
 * member.
 */
namespace PeltaLio.Shared.Enums
{
    public enum DeeplinkEvent
    {        
        LivePersonPushNotification = 1001,
        LockitControls = 2001
    }
}
