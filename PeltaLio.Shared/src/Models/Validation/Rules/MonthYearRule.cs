/*
 * Checks a month-and-year text such as "MM/YY" or "MMYY": slashes are removed, exactly four
 * characters must remain, the first two must parse as a month from 1 to 12, and the last two as a
 * year. Any value that is not a string fails.
 */
using System;

namespace PeltaLio.Shared.Models.Validation.Rules
{
    public class MonthYearRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            if ((value is string))
            {
                var dateText = (value as string).Replace("/", string.Empty);

                if (dateText.Length != 4)
                {
                    return false;
                }

                int month;
                if (!int.TryParse(dateText.Substring(0, 2), out month) || month < 1 || month > 12)
                {
                    return false;
                }

                int year;
                if (!int.TryParse(dateText.Substring(2, 2), out year))
                {
                    return false;
                }
                // Only the year is compared, with the two digits read as 2000 plus the value;
                // "05/30" gives month 5 and year 30, compared as 2030, and any month in the
                // current year passes.
                return DateTime.UtcNow.Year <= (2000 + year);
            }
            return false;
        }
    }
}
