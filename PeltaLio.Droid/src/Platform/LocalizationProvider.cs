using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.Content.Res;
using PeltaLio.Shared.Providers.Localization;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Droid.Platform
{
    /// <summary>
    /// Maps the Android default locale to a .NET CultureInfo and sets the thread culture.
    /// </summary>
    public class LocalizationProvider : ILocalizationProvider
    {
        public void SetLocale(CultureInfo ci)
        {
            // Only the calling thread is changed; other threads keep their own culture.
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        public CultureInfo GetCurrentCultureInfo()
        {
            var androidLocale = Java.Util.Locale.Default; // from Java.Util 
            // The Java locale uses "_" as separator, for example "en_US", which becomes "en-US"
            // for .NET.
            var netLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_", "-")); // do the conversion

            CultureInfo ci;
            try
            {
                ci = new CultureInfo(netLanguage);
            }
            catch
            {
                // Android locale not valid .NET culture (eg. "en-ES" : English in Spain)
                // fallback to first characters, in this case "en"
                try
                {
                    // Falls back to the language part alone, for example "en-ES" becomes "en".
                    ci = new CultureInfo(ToDotnetFallbackLanguage(new PlatformCulture(netLanguage)));
                }
                catch
                {
                    // Android language not valid .NET culture, falling back to English
                    ci = new CultureInfo("en");
                }
            }
            return ci;
        }

        string AndroidToDotnetLanguage(string androidLanguage)
        {
            var netLanguage = androidLanguage;

            // Android locale codes that .NET does not accept are rewritten to accepted ones.
            switch (androidLanguage)
            {
                case "ms-BN":
                case "ms-MY":
                case "ms-SG":
                    netLanguage = "ms";
                    break;
                case "in-ID": // "Indonesian (Indonesia)"
                    netLanguage = "id-ID"; // correct code for .NET
                    break;
                case "gsw-CH":
                    netLanguage = "de-CH"; // othewise it gives Language not Suppported error for German Switzerland
                    break;
            }
            return netLanguage;
        }

        string ToDotnetFallbackLanguage(PlatformCulture platCulture)
        {
            // Falls back to the language part; "gsw" is mapped to "de-CH".
            var netLanguage = platCulture.LanguageCode; // use the first part of the identifier (two chars, usually);
            switch (platCulture.LanguageCode)
            {
                case "gsw":
                    netLanguage = "de-CH"; // equivalent to German (Switzerland) for this app
                    break;
            }
            return netLanguage;
        }
    }
}
