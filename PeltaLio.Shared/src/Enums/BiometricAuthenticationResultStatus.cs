/*
 * Outcomes of a biometric authentication attempt; Success is 0, so an unset status reads as
 * Success.
 */
namespace PeltaLio.Shared.Enums
{
    public enum BiometricAuthenticationResultStatus
    {
        Success, 
        Cancelled, 
        TooManyAttempts,
        Failed, 
        Denied,
        FallbackRequested,
        NotAvailable,
        LockoutPermanent,
        Unknown,
        UnknownError
    }
}
