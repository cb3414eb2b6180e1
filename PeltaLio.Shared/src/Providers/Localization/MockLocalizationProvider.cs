/*
 * Stores the chosen culture and applies it to the calling thread's culture and UI culture.
 * GetCurrentCultureInfo returns null until SetLocale has been called.
 */
using System.Globalization;
using System.Threading;

namespace PeltaLio.Shared.Providers.Localization
{
    public class MockLocalizationProvider : ILocalizationProvider
    {
        private CultureInfo _currentCulture;

		public MockLocalizationProvider ()
		{
		}

        public CultureInfo GetCurrentCultureInfo()
        {
            return _currentCulture;
        }

        public void SetLocale (CultureInfo ci)
        {
            _currentCulture = ci;

            // A null culture is stored, but the thread cultures are left as they were.
            if (ci != null)
            {
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
            }
        }
    }
}
