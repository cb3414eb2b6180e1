using System;
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <summary>
    /// Provides you to insert your custom validation rule type.
    /// </summary>
    public class CustomValidationRule<T> : IValidationRule<T>, IDisposable
    {
        private readonly Validatable<T> _owner;
        private readonly IEnumerable<IValidatable> _targets;
        private readonly Func<CustomValidationRule<T>, bool> _validate;
        private readonly Func<CustomValidationRule<T>,Validatable<T>,bool> _validateOptionalCondition;
        private readonly Validatable<T> _optionalValue;
        private bool _isTracking;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.Validation.Rules.CustomValidationRule`1"/> class.
        /// </summary>
        /// <param name="owner">Owner.</param>
        /// <param name="targets">Targets.</param>
        /// <param name="validate">Validate.</param>
        /// <param name="optionalValue">Optional value.</param>
        public CustomValidationRule(
            Validatable<T> owner, 
            IEnumerable<IValidatable> targets, 
            Func<CustomValidationRule<T>,bool> validate = null,
            Validatable<T> optionalValue = null,
            Func<CustomValidationRule<T>, Validatable<T>, bool> validateOptionalCondition = null)
        {
            // The handlers are not attached here; they are attached lazily on the first Check
            // call.
            _owner = owner;
            _targets = targets;
            _validate = validate;
            _optionalValue = optionalValue;
            _validateOptionalCondition = validateOptionalCondition;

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
            // The handlers are attached once, on first validation, so changes to the targets then
            // re-validate the owner. The targets must not be null by then.
            if (!_isTracking)
            {
                _isTracking = true;
                foreach (var target in _targets)
                    target.ValueChanged += Target_ValueChanged;
            }

            // When an optional value was given, only the optional-condition delegate decides the
            // result; the plain validate delegate is ignored.
            if (_optionalValue != null)
            {
                if (_validateOptionalCondition == null)
                    return false;
                return _validateOptionalCondition.Invoke(this, _optionalValue);
            }

            // A missing delegate fails the rule rather than passing it.
            if (_validate == null) return false;
            return _validate.Invoke(this);
        }

        /// <summary>
        /// Releases all resources used by this <see cref="T:PeltaLio.Shared.Models.Validation.Rules.CustomValidationRule`1"/> object.
        /// </summary>
        public void Dispose()
        {
            // The flag lets Dispose run twice safely and allows tracking to restart on a later
            // Check.
            if (_isTracking)
            {
                _isTracking = false;
                foreach (var target in _targets)
                    target.ValueChanged -= Target_ValueChanged;
            }
        }
    }
}
