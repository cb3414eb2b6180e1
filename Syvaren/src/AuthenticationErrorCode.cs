namespace Syvaren
{
    /// <summary>
    /// <Task>
    ///     <para>Represents error codes returned by Syvaren SDK</para>
    /// </Task>
    /// <Objective-C>
    ///     <para>Represents error codes returned by Syvaren SDK</para>
    /// </Objective-C>
    /// <Java>
    ///     <para>Represents error codes returned by Syvaren SDK</para>
    /// </Java>
    /// </summary>
    public enum AuthenticationErrorCode
    {
        /// <summary>
        /// Values are positional; reordering or inserting members shifts the numeric codes.
        /// </summary>
        Internal,
        InvalidInput,
        AuthenticatorLocked,
        AllAuthenticatorsLocked,
        NoRegisteredAuthenticator,
        RegisteredSecretAlreadyInHistory,
        Communication,
        UserCanceled,
        AppImplementation,
        PolicyRejection,
        AuthenticatorInvalidated,
        ControlFlowExpired,
        SessionRequired,
        AuthenticatorError,
        ApprovalWrongState,
        TotpNotProvisioned,
        AuthenticatorExternalConfigError,
        InvalidDeviceBinding,
        InvalidIdToken,
        DeviceNotFound,
        ApprovalDenied,
        ApprovalExpired,
        /// <summary>
        /// Lets the app raise its own error that still permits recovery.
        /// </summary>
        ApplicationGeneratedRecoverableError,
        Unknown,
        InvalidAuthenticator,
        kAuthenticationErrorGeneralError,
        accountNotFound,
        BIOMETRIC_NOT_ACTIVATED,
        TOO_MANY_REQUESTS_RATE_LIMIT_EXCEEDED,
        OtpSessionNotAvailableLegacy,
        AuthenticationIncorrectOTP,
        UserAuthenticationBiometricsInvalid,
    }
}
