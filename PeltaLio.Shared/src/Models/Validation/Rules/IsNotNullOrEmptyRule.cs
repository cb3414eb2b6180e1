namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <inheritdoc />
    /// <summary>
    /// Is not null or empty rule.
    /// </summary>
    public class IsNotNullOrEmptyRule<T> : ValidationRule<T>
    {
        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public override bool Check(T value)
        {
            // Null, empty, whitespace and every non-string value fail.
            return !string.IsNullOrWhiteSpace(value as string);
        }
    }
}
