using System.Text.RegularExpressions;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <inheritdoc />
    /// <summary>
    /// Is alpha numeric only rule.
    /// </summary>
    public class IsAlphaNumericOnlyRule<T> : ValidationRule<T>
    {
        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public override bool Check(T value)
        {
            // A null value passes. Pair this rule with a not-null rule when the field is required.
            if (value == null)
                return true;
            
            // Letters A-Z and digits only, at least one character. An empty string fails, as do
            // spaces and accented letters.
            return Regex.IsMatch(value.ToString(), "^[a-zA-Z0-9]+$");
        }
    }
}
