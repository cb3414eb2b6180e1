/*
 * Biometric kinds; None is the zero default, and All follows the single kinds.
 */
namespace PeltaLio.Shared.Enums
{
    public enum BiometricAuthenticationType
    {
        None,
        Face,
        Fingerprint,
        All,
    }
}
