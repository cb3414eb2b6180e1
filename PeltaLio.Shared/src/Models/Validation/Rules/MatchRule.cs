using System;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <inheritdoc cref="T:PeltaLio.Shared.Models.Validation.IValidationRule{T}" />
    /// <summary>
    /// To match the second validatable value with the given value.
    /// </summary>
    public class MatchRule<T> : IValidationRule<T>, IDisposable
    {
        private Validatable<T> _owner;
        private Validatable<T> _target;
        private bool _isTracking;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.Validation.Rules.MatchRule`1"/> class.
        /// </summary>
        /// <param name="owner">Owner.</param>
        /// <param name="target">Target.</param>
        public MatchRule(Validatable<T> owner, Validatable<T> target)
        {
            _owner = owner;
            _target = target;
        }

        /// <summary>
        /// Gets or sets the validation message.
        /// </summary>
        /// <value>The validation message.</value>
        public string ValidationMessage { get; set; }


        private void Target_ValueChanged(object sender, EventArgs e)
        {
            _owner.Validate();
        }

        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public bool Check(T value)
        {
            // The handler is attached lazily on first validation. The target must be non-null by
            // then.
            if (!_isTracking)
            {
                _isTracking = true;
                _target.ValueChanged += Target_ValueChanged;
            }
            
            // The values are compared through ToString, so two nulls match, and values of
            // different types with the same text also match.
            return value?.ToString() == _target?.Value?.ToString();
        }

        /// <summary>
        /// Releases all resources used by this <see cref="T:PeltaLio.Shared.Models.Validation.Rules.MatchRule`1"/> object.
        /// </summary>
        public void Dispose()
        {
            if (_isTracking)
            {
                _isTracking = false;
                _target.ValueChanged -= Target_ValueChanged;
            }
        }
    }
}
