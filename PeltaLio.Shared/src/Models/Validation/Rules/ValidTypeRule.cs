using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    /// <summary>
    /// Match value type with given type in rule.
    /// </summary>
    public class ValidTypeRule<T> : ValidationRule<T>
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public DataType? Type { get; set; }

        /// <summary>
        /// Check the specified value.
        /// </summary>
        /// <returns>The check.</returns>
        /// <param name="value">Value.</param>
        public override bool Check(T value)
        {
            // Only string values are parsed; other types, and a null Type, fail. The parsing uses
            // the current culture.
            switch (Type)
            {
                case DataType.ULong:
                    return ulong.TryParse(value as string, out _);
                case DataType.Decimal:
                    return decimal.TryParse(value as string, out _);
            }

            return false;
        }
    }
}
