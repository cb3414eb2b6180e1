namespace Syvaren
{
    /// <summary>
    /// <Task>
    ///     <para>Represents possible requests that can occur within an <c>OtpAuthSession</c> or a <c>PasswordAuthSession</c>.</para>
    /// </Task>
    /// <Objective-C>
    ///     <para>Represents possible requests that can occur within an <c>OtpAuthSession</c> or a <c>PasswordAuthSession</c>.</para>
    /// </Objective-C>
    /// <Java>
    ///     <para>Represents possible requests that can occur within an <c>OtpAuthSession</c> or a <c>PasswordAuthSession</c>.</para>
    /// </Java>
    /// </summary>
    public enum ControlRequestType
    {
        /// <summary>
        /// None is the default value of an unset field of this type.
        /// </summary>
        None,
        CancelAuthenticator,
        RetryAuthenticator,
        ChangeMethod,
        SelectMethod,
        AbortAuthentication,
        /// <summary>
        /// ResendOtp and SubmitOtp apply to OTP sessions; EscapeOption pairs with
        /// ControlRequest.EscapeOption.
        /// </summary>
        ResendOtp,
        SubmitOtp,
        EscapeOption,
        Cancel,
        Continue,
    }
}
