/*
 * Three connection kinds, Connect, Reconnect and LPUnreadCount, numbered 0 to 2.
 */
namespace PeltaLio.Shared.Enums
{
    public enum LivePersonConnectionType
    {
        Connect,

        Reconnect,

        LPUnreadCount
    }
}
