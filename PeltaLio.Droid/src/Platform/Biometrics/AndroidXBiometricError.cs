/*
 * Mirrors the AndroidX biometric prompt error codes as C# enum values so native error integers can
 * be cast and compared. DEFAULT shares the value 9 with ERROR_LOCKOUT_PERMANENT, so the two
 * compare equal.
 */
namespace PeltaLio.Droid.Platform.Biometrics
{
    public enum AndroidXBiometricError
    {
        ERROR_CANCELLED = 5,
        ERROR_HW_NOT_PRESENT = 12,
        ERROR_HW_UNAVAILABLE = 1,
        ERROR_LOCKOUT = 7,
        ERROR_LOCKOUT_PERMANENT = 9,
        ERROR_NEGATIVE_BUTTON = 13,
        ERROR_NO_BIOMETRICS = 11,
        ERROR_NO_DEVICE_CREDENTIAL = 14,
        ERROR_NO_SPACE = 4,
        ERROR_TIMEOUT = 3,
        ERROR_UNABLE_TO_PROCESS = 2,
        ERROR_USER_CANCELLED = 10,
        ERROR_VENDOR = 8,
        DEFAULT = 9
    }
}
