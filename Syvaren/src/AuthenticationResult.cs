namespace Syvaren
{
    /// <summary>
    /// <Task>
    ///     <para>Represents the result of an authentication event.</para>
    /// </Task>
    /// <Objective-C>
    ///     <para>Represents the result of an authentication event.</para>
    /// </Objective-C>
    /// <Java>
    ///     <para>Represents the result of an authentication event.</para>
    /// </Java>
    /// </summary>
    public class AuthenticationResult {
        /// <summary>
        /// Null when the caller receives an error instead; the handler signatures pair this with an
        /// AuthenticationError.
        /// </summary>
        public string token { get; set; }
    }
}
