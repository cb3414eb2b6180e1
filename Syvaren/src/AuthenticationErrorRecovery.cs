namespace Syvaren
{
    /// <summary>
    /// <Task>
    ///     <para>Enumerates recovery methods for an AuthenticationError.</para>
    /// </Task>
    /// <Objective-C>
    ///     <para>Enumerates recovery methods for an AuthenticationError.</para>
    /// </Objective-C>
    /// <Java>
    ///     <para>Enumerates recovery methods for an AuthenticationError.</para>
    /// </Java>
    /// </summary>
    public enum AuthenticationErrorRecovery
    {
        /// <summary>
        /// Declaration order sets the numeric values; append new members only.
        /// </summary>
        RetryAuthenticator,
        ChangeAuthenticator,
        SelectAuthenticator,
        Fail,
    }
}
