/*
 * Parses decimal strings and rewrites dollar amounts inside message text through
 * CurrencyConverter.
 */
using PeltaLio.Shared.Converters;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PeltaLio.Shared.Helpers
{
    public class CurrencyHelper
    {
        public static decimal ConvertToCurrency(string decimalString)
        {
            decimal outputDecimal;
            // A failed parse leaves outputDecimal at 0, so null or bad input returns 0.
            decimal.TryParse(decimalString, out outputDecimal);
            return outputDecimal;
        }

        public static string FormatCurrencyinString(string error)
        {
            if (!string.IsNullOrEmpty(error))
            {
                // Matches a dollar sign, optional whitespace, then a run of digits, dots and
                // commas, such as "$ 1,200.50".
                var regex = new Regex(@"(\$)\s*([.\d,]+)");
                var result =  regex.Matches(error);
                var currencyConv = new CurrencyConverter();
                // This sets the current thread's culture to en-US, and the setting persists after
                // the method returns.
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                // Matches are replaced from last to first so the indexes of earlier matches stay
                // valid when lengths change.
                for (var i = result.Count - 1; i >= 0; i--)
                {
                    var match = result[i];
                    // A trailing period, as in "$5." at the end of a sentence, is left out of the
                    // conversion and stays in the text.
                    var trimmedmatch = match.ToString().TrimEnd('.');
                    var convMatch = currencyConv.Convert(trimmedmatch.TrimStart('$'), null, null, CultureInfo.CurrentCulture);
                    error = error.Remove(match.Index, trimmedmatch.Length).Insert(match.Index, convMatch.ToString());
                }
            }
            return error;
        }
    }
}
