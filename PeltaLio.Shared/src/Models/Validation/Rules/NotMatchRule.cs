using System;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <inheritdoc cref="T:PeltaLio.Shared.Models.Validation.IValidationRule{T}" />
    /// <summary>
    /// To check that the second validatable value differs from the given value.
    /// </summary>
    public class NotMatchRule<T> : IValidationRule<T>, IDisposable
    {
        private Validatable<T> _owner;
        private Validatable<T> _target;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.Validation.Rules.NotMatchRule`1"/> class.
        /// </summary>
        /// <param name="owner">Owner.</param>
        /// <param name="target">Target.</param>
        public NotMatchRule(Validatable<T> owner, Validatable<T> target)
        {
            _owner = owner;
            _target = target;

            if (_target != null)
            {
                _target.ValueChanged += Target_ValueChanged;
            }
        }

        /// <summary>
        /// Gets or sets the validation message.
        /// </summary>
        /// <value>The validation message.</value>
        public string ValidationMessage { get; set; }


        private void Target_ValueChanged(object sender, EventArgs e)
        {
            _owner?.Validate();
        }

        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public bool Check(T value)
        {
            // DateTime and decimal values are compared by parsing the target's text, which means
            // culture-dependent parsing. If the target cannot be parsed, the rule fails.
            if (value is DateTime)
            {
                if (DateTime.TryParse(_target?.Value?.ToString(), out DateTime dt))
                {
                    return (value as DateTime?).Value != dt;
                }
            }
            else if (value is decimal)
            {
                if (decimal.TryParse(_target?.Value?.ToString(), out decimal dc))
                {
                    return (value as decimal?).Value != dc;
                }
            }
            else if (value is string str)
            {
                // A null target value counts as different and passes.
                return (!str.Equals(_target?.Value?.ToString()));
            }

            // Null values and all other types fail.
            return false;
        }

        /// <summary>
        /// Releases all resources used by this <see cref="T:PeltaLio.Shared.Models.Validation.Rules.NotMatchRule`1"/> object.
        /// </summary>
        public void Dispose()
        {
           // Nothing to detach if the target was null, because no handler was attached in that case.
           if (_target != null)
           {
               _target.ValueChanged -= Target_ValueChanged;
           }
        }
    }
}
