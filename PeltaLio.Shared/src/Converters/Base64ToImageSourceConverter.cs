using System;
using System.Globalization;
using System.IO;
using Xamarin.Forms;

namespace PeltaLio.Shared.Converters
{
    /// <summary>
    /// Turns an image sent as Base64 text into an ImageSource; empty text gives no image.
    /// </summary>
    public class Base64ToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string base64 && base64.Length > 0 ? ImageSource.FromStream(() => new MemoryStream(System.Convert.FromBase64String(base64))) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
