/*
 * Tells whether a SupportedDevice is the current device or a paired one.
 */
namespace TalreRex.Enums
{
    public enum DeviceType : int
    {
        Current,
        Paired
    }
}
