using System;
using System.Linq;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.CustomControls.Behaviors
{
    public class BehaviorHelper
    {
        /// <summary>
        /// Determines whether a new entry/value is valid based on its masking type.
        /// </summary>
        /// <returns><c>true</c>, if the new entry is valid, <c>false</c> otherwise.</returns>
        /// <param name="newValue">New value.</param>
        /// <param name="maskingType">Masking type.</param>
        public static bool IsNewEntryValid(string newValue, MaskingType maskingType)
        {
            // Null or empty input is always reported invalid.
            if (string.IsNullOrEmpty(newValue))
            {
                return false;
            }

            switch (maskingType)
            {
                case MaskingType.CreditCard:
                    // Spaces are stripped, so "4111 1111" passes. Input made only of spaces passes
                    // too, since All is true for no characters.
                    return newValue.Replace(" ", string.Empty).ToCharArray().All(x => char.IsDigit(x));
                case MaskingType.Currency:
                    // Everything but digits and dots is removed, so "$1,234.50" parses, while
                    // "1.2.3" or text with no digits fails.
                    return decimal.TryParse(System.Text.RegularExpressions.Regex.Replace(newValue, @"[^\d.]", ""), out var value);
                case MaskingType.MonthYear:
                    // Only the slash is stripped; month and year are not range-checked.
                    return newValue.Replace("/", string.Empty).ToCharArray().All(x => char.IsDigit(x));
                default:
                    return newValue.ToCharArray().All(x => char.IsDigit(x));
            }
        }
    }
}
