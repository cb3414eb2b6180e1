/*
 * Formats an Address for display through a Xamarin.Forms binding: each non-blank street line goes
 * on its own line, followed by a "City, State Zip" line. Any value that is not an Address yields
 * an empty string, and ConvertBack returns null, so the binding only works one way.
 */
using System;
using System.Globalization;
using PeltaLio.Shared.Models;
using Xamarin.Forms;

namespace PeltaLio.Shared.Converters
{
    public class AddressToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var address = string.Empty;
            if (value is Address addressObj)
            {
                if (!string.IsNullOrWhiteSpace(addressObj.Line1))
                {
                    address += addressObj.Line1;
                }

                if (!string.IsNullOrWhiteSpace(addressObj.Line2))
                {
                    address += Environment.NewLine + addressObj.Line2;
                }

                if (!string.IsNullOrWhiteSpace(addressObj.Line3))
                {
                    address += Environment.NewLine + addressObj.Line3;
                }

                // The line break is added only when some street line was written, so an address
                // with no street lines starts directly with the city line.
                if (!string.IsNullOrEmpty(address))
                {
                    address += Environment.NewLine;
                }

                string zip = string.Empty;
                // A null Zip makes this comparison false, and concatenating null adds nothing. A
                // Zip longer than five characters is split after the fifth, so "123456789" becomes
                // "12345-6789".
                if (addressObj.Zip?.Length > 5)
                {
                    zip = addressObj.Zip.Substring(0, 5) + "-" + addressObj.Zip.Substring(5, (addressObj.Zip.Length - 5));
                }
                else
                {
                    zip = addressObj.Zip;
                }

                address += addressObj.City + ", " + addressObj.State + " " + zip;
            }

            return address;
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
