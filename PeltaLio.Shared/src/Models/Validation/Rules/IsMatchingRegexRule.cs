using System;
using System.Text.RegularExpressions;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <inheritdoc />
    /// <summary>
    /// Is matching regular expression rule.
    /// </summary>
    public class IsMatchingRegexRule<T> : ValidationRule<T>
    {
        private string _expression;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.Validation.Rules.IsMatchingRegexRule`1"/> class.
        /// </summary>
        /// <param name="expression">Expression.</param>
        public IsMatchingRegexRule(string expression)
        {
            // The pattern is required up front, so a misconfigured rule fails when it is built
            // rather than during validation.
            if (string.IsNullOrEmpty(expression))
                throw new ArgumentException("Regex expression is required");
            
            _expression = expression;
        }

        /// <summary>
        /// Check the specified value using Regex.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public override bool Check(T value)
        {
            // A null value passes, so an empty optional field is not flagged.
            if (value == null)
                return true;
            
            // The match is not anchored unless the pattern itself is. For example, "\d" matches
            // "a1b".
            return Regex.IsMatch(value.ToString(), _expression);
        }
    }
}
