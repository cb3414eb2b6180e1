using System;

namespace PeltaLio.Shared.Models.Validation
{
    /// <inheritdoc cref="T:PeltaLio.Shared.Models.Validation.IValidationRule{T}" />
    /// <summary>
    /// Validation rule.
    /// </summary>
    public abstract class ValidationRule<T> : IValidationRule<T>
    {
        /// <summary>
        /// Gets or sets the validation code.
        /// </summary>
        /// <value>The validation code.</value>
        public int Code { get; set; }

        /// <summary>
        /// Gets or sets the validation message.
        /// </summary>
        /// <value>The validation message.</value>
        public string ValidationMessage { get; set; }

        /// <summary>
        /// Gets or sets the callback.
        /// </summary>
        /// <value>The callback.</value>
        public Func<bool> Callback { get; set; }

        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public abstract bool Check(T value);
    }
}
