using System;
using System.Globalization;
using Xamarin.Forms;

namespace PeltaLio.Shared.Converters
{
    /// <summary>
    /// Passes an amount to an entry as it is and hands the entry's text back as typed, except that
    /// empty text, which the binding cannot turn into a number, goes back as 0.
    /// </summary>
    public class EmptyToZeroConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value as string == string.Empty ? 0m : value;
        }
    }
}
