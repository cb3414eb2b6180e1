/*
 * Reads the app's CultureInfo and sets the locale.
 */
using System.Globalization;

namespace PeltaLio.Shared.Providers.Localization
{
    public interface ILocalizationProvider
    {
        CultureInfo GetCurrentCultureInfo();

        void SetLocale(CultureInfo ci);
    }
}
