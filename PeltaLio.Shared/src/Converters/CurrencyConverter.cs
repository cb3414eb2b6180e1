using System;
using System.Globalization;
using PeltaLio.Shared.Helpers;
using Xamarin.Forms;

namespace PeltaLio.Shared.Converters
{
    /// <summary>
    /// Formats an amount (a number, or text parsed as one) as currency in the given culture, e.g.
    /// "1234.5" gives "$1,234.50" in en-US.
    /// </summary>
    public class CurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var amount = value is string text ? CurrencyHelper.ConvertToCurrency(text) : System.Convert.ToDecimal(value ?? 0m);
            return amount.ToString("C", culture ?? CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
