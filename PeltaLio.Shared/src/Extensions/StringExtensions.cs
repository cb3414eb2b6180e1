/*
 * String helpers for culture-aware substring checks, truncation, lenient number parsing, generic
 * conversion through TypeDescriptor and a character-set test for keyword search. The parsing
 * helpers return a default supplied by the caller instead of throwing on bad input.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace PeltaLio.Shared.Extensions
{
    public static class StringExtensions
    {
        public static bool Contains(this string source, string toCheck, StringComparison stringComparison)
        {
            // A null or empty value on either side gives false, so an empty toCheck never matches,
            // even though IndexOf would find it at 0.
            return !string.IsNullOrEmpty(source) && !string.IsNullOrEmpty(toCheck) &&
                   (source?.IndexOf(toCheck, stringComparison) >= 0);
        }

        public static string Truncate(this string value, int maxLength)
        {
            // A negative maxLength or a value already short enough comes back unchanged; "abcdef"
            // with 3 gives "abc".
            if (string.IsNullOrEmpty(value) || maxLength < 0 || value.Length <= maxLength)
                return value;

            return value.Substring(0, maxLength);
        }

        public static bool ContainsAny(this string source, StringComparison stringComparison, params string[] toCheck)
        {
            if (!string.IsNullOrEmpty(source) && toCheck != null && toCheck.Length > 0)
            {
                foreach (var item in toCheck)
                {
                    // Calls the three-argument Contains above, so null or empty items in toCheck
                    // count as non-matches.
                    if (source.Contains(item, stringComparison))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static decimal ConvertToDecimal(this string source, decimal defaultValue)
        {
            // Parsing uses the current culture's number format; null or unparseable text yields
            // defaultValue.
            return decimal.TryParse(source, out var answer) ? answer : defaultValue;
        }

        public static int ConvertToInt(this string source, int defaultValue)
        {
            return int.TryParse(source, out var answer) ? answer : defaultValue;
        }

        /// <summary>
        /// Converts to the type.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>Type Defined or Default Value</returns>
        public static T Convert<T>(this string input, T defaultValue = default)
        {
            try
            {
                var converter = TypeDescriptor.GetConverter(typeof(T));
                // Only NotSupportedException falls back to defaultValue. A null converter returns
                // default(T), not defaultValue, and other exception types from the converter reach
                // the caller.
                return converter != null ? (T)converter.ConvertFromString(input) : default(T);
            }
            catch (NotSupportedException)
            {
                return defaultValue;
            }
        }

        public static bool IsKeywordSearch(this string input)
        {
            // The whole string must come from the listed character set, and the * quantifier
            // admits an empty string, so null, treated as empty, matches.
            return Regex.IsMatch(input ?? string.Empty, @"^[a-zA-Z0-9-\s',&\u2019]*$");
        }
    }
}
