using System;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <inheritdoc cref="!:IValidationRule" />
    /// <summary>
    /// Is not min date rule.
    /// </summary>
    public class IsNotMinDateRule<T> : IValidationRule<T>
    {
        /// <summary>
        /// Gets or sets the validation message.
        /// </summary>
        /// <value>Validation message.</value>
        public string ValidationMessage { get; set; }

        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public bool Check(T value)
        {
            // Only DateTime values can pass; any other type, including null, fails. The comparison
            // is on the short date string, so any time on the minimum date also fails.
            if (value is DateTime)
                return ((value as DateTime?)?.ToShortDateString() !=
                        DateTime.MinValue.ToShortDateString());
            return false;
        }
    }
}
