using System;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <inheritdoc cref="T:PeltaLio.Shared.Models.Validation.IValidationRule{T}" />
    /// <summary>
    /// Length rule.
    /// </summary>
    public class LengthRule<T> : IValidationRule<T>
    {
        private ComparisonType? _comparisonType;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.Validation.Rules.LengthRule`1"/> class.
        /// </summary>
        /// <param name="comparisonType">Comparison type.</param>
        public LengthRule(ComparisonType? comparisonType = ComparisonType.EqualTo)
        {
            _comparisonType = comparisonType;
        }

        /// <summary>
        /// Gets or sets the validation message.
        /// </summary>
        /// <value>Validation message.</value>
        public string ValidationMessage { get; set; }

        /// <summary>
        /// Gets or sets the length of the required.
        /// </summary>
        /// <value>The length of the required.</value>
        public int RequiredLength { get; set; }

        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public bool Check(T value)
        {
            // The required length is compared to the actual length. With RequiredLength 4 and
            // "12345", result is -1, so GreaterThan passes. A null or non-string value makes
            // CompareTo against null return 1, which passes LessThan and LessThanOrEqualTo.
            var result = RequiredLength.CompareTo((value as string)?.Length);
            if (_comparisonType != null)
            {
                switch (_comparisonType)
                {
                    case ComparisonType.GreaterThanOrEqualTo:
                        // The operators read from the value's side: GreaterThanOrEqualTo means the
                        // length is at least RequiredLength.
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

            // A null comparison type fails every value.
            return false;
        }
    }
}
