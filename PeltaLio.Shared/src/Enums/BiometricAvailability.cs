/*
 * Biometric availability states; Available is 0, so an unset value reads as Available.
 */
namespace PeltaLio.Shared.Enums
{
    public enum BiometricAvailability
    {
        Available,
        NoHardware,
        HrdwareNotAvailable,
        NoneEnrolled,
        Error,
        NoApi,
        NoPermission
    }
}
