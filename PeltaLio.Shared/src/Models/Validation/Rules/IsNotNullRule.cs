namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <inheritdoc cref="!:ValidationRule" />
    /// <summary>
    /// Is not null rule.
    /// </summary>
    public class IsNotNullRule<T> : ValidationRule<T>
    {
        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public override bool Check(T value)
        {
            // For value types this check is always true, so the rule only takes effect for
            // reference or nullable types.
            return value != null;
        }
    }
}
