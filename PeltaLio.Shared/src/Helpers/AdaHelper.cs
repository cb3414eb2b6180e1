/*
 * Rewrites display strings for accessibility text. It spaces out the characters of a phone
 * fragment, replaces runs of asterisks in an email, and spaces the letters of an all-uppercase
 * time zone abbreviation inside a larger string.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace PeltaLio.Shared.Helpers
{
    public class AdaHelper
    {
        private const string EmailRegExpression = @"\*+";

        public static string PhoneTextDisplayName(string description)
        {
            if (!string.IsNullOrEmpty(description))
            {
                // Keeps the text after the last hyphen, or the whole string when there is none.
                // "Mobile-1234" gives "1234", and the replace then turns it into "1 2 3 4 " with a
                // trailing space.
                var pattern = description.Substring(description.LastIndexOf("-") + 1);

                return string.IsNullOrEmpty(pattern) ? pattern : Regex.Replace(pattern, @".{1}", "$0 ");
            }

            return string.Empty;
        }

        public static string EmailDisplayName(string description, string emailAdaText)
        {
            if (!string.IsNullOrEmpty(description))
            {
                var regex = new Regex(EmailRegExpression);
                // Each run of one or more asterisks becomes a single copy of emailAdaText.
                return regex.Replace(description, emailAdaText);
            }

            return string.Empty;
        }

        public static string FindAndFormatTimeZone(string source, string timeZoneSubstring)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(source) && !string.IsNullOrWhiteSpace(timeZoneSubstring) && source.Contains(timeZoneSubstring))
                {
                    // The abbreviation is the first space-separated word made only of uppercase
                    // letters, so "Central CST" gives "CST". An empty word from a double space
                    // passes the All test but is rejected by the whitespace check below.
                    var abbreviation = timeZoneSubstring
                            .Split(' ')
                            ?.FirstOrDefault(c => c.All(a => char.IsUpper(a)));
                    if (!string.IsNullOrWhiteSpace(abbreviation))
                    {
                        // Every occurrence of timeZoneSubstring in source is replaced by a copy
                        // whose abbreviation is spaced out, so "CST" becomes "C S T ".
                        return source.Replace(timeZoneSubstring, timeZoneSubstring.Replace(abbreviation, Regex.Replace(abbreviation, @".{1}", "$0 ")));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is logged and the unmodified source is returned.
                CrashLogger.TrackError(ex);
            }
            return source;
        }
    }
}
