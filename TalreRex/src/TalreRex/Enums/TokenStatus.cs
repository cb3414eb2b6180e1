/*
 * Token state on a SupportedDevice: Activated is 0 and Unknown is 6.
 */
namespace TalreRex.Enums
{
    public enum TokenStatus : int
    {
        Activated,
        Pending,
        RequiresActivation,
        Activating,
        Suspending,
        Deactivated,
        Unknown
    }
}
