/*
 * Error categories that Error gets by parsing its errorType string against member names. Any
 * string that matches no member, including null, becomes UnknownErrorOccured.
 */
namespace TalreRex.Enums
{
    public enum ErrorType : int
    {
        EmptyAppId,
        DeviceAuthenticationFailed,
        DeviceRootDetection,
        ProvisioningNotAllowed,
        CancelledByUser,
        WalletProvisioningInconclusive,
        WalletProvisioningError,
        AppleWalletProvisioningError,
        UnableToCreateApplePaymentPassView,
        ValidAppleCertificatesNotFound,
        GoogleWalletCreationFailed,
        /// <summary>
        /// This is the fallback. A numeric string such as "2" still parses, yielding the member
        /// with that value.
        /// </summary>
        UnknownErrorOccured,
        EmptyEncryptedPayload,
        NoWallets,
        InvalidCardId,
        NetworkFailure,
        SessionExpired,
        InvalidInfo,
        PayloadDecryptionFailed,
        ApiError,
        InvalidNonce,
        SDKLockout,
        InvalidCardLast4Digits,
        ReversedEngineered,
        HookDetection,
        PlayIntegrityCheckFailed
    }
}
