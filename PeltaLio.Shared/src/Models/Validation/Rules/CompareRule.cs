using System;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <summary>
    /// To match the current value with necessary given value.
    /// </summary>
    public class CompareRule<T> : IValidationRule<T>, IDisposable where T : IComparable<T>
    {
        private T _targetValue;
        private Validatable<T> _owner;
        private Validatable<T> _target;
        private ComparisonType? _comparisonType;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.Validation.Rules.CompareRule`1"/> class.
        /// </summary>
        /// <param name="owner">Owner.</param>
        /// <param name="value">Given value for comparision.</param>
        /// <param name="comparisonType">Comparison type.</param>
        public CompareRule(Validatable<T> owner, T value, ComparisonType comparisonType)
        {
            // Fixed-value form: the owner's value is compared against a constant and no events are
            // attached.
            _owner = owner;
            _targetValue = value;
            _comparisonType = comparisonType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.Validation.Rules.CompareRule`1"/> class.
        /// </summary>
        /// <param name="owner">Owner.</param>
        /// <param name="target">Target.</param>
        /// <param name="comparisonType">Comparison type.</param>
        public CompareRule(Validatable<T> owner, Validatable<T> target, ComparisonType? comparisonType)
        {
            _owner = owner;
            _target = target;
            _comparisonType = comparisonType;

            if (_target != null)
            {
                // Re-validates the owner whenever the target field validates, so a pair like
                // from/to dates stays in sync.
                _target.ValueChanged += ValueChanged;
            }
        }

        /// <summary>
        /// Gets or sets the validation message.
        /// </summary>
        /// <value>The validation message.</value>
        public string ValidationMessage { get; set; }

        private void ValueChanged(object sender, EventArgs e)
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
            var target = _target != null ? _target.Value : _targetValue;
            // The target is compared to the value, so the operators read from the value's side.
            // For a target of 5, a value of 7 gives -1, which passes GreaterThan. A null target
            // gives null, which fails every comparison.
            int? result = target?.CompareTo(value);

            if (_comparisonType != null)
            {
                switch (_comparisonType)
                {
                    case ComparisonType.GreaterThanOrEqualTo:
                        // The checks compare against exactly -1 and 1. A CompareTo that returns
                        // other magnitudes, such as string ordinal results, fails these cases even
                        // when the order is correct.
                        return result == -1 || result == 0;
                    case ComparisonType.GreaterThan:
                        return result == -1;
                    case ComparisonType.EqualTo:
                        return result == 0;
                    case ComparisonType.LessThan:
                        return result == 1;
                    case ComparisonType.LessThanOrEqualTo:
                        return result == 1 || result == 0;
                }
            }

            // A null comparison type fails, as does any value not handled above.
            return false;
        }

        /// <summary>
        /// Releases all resources used by this <see cref="T:PeltaLio.Shared.Models.Validation.Rules.CompareRule`1"/> object.
        /// </summary>
        public void Dispose()
        {
            // Removes the handler added by the target-based constructor.
            if (_target != null)
            {
                _target.ValueChanged -= ValueChanged;
            }
        }
    }
}
