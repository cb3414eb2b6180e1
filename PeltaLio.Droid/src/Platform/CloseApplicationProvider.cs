/*
 * Closes the app by finishing the current activity together with every activity below it in the
 * same task, using FinishAffinity.
 */
using PeltaLio.Shared.Providers;

namespace PeltaLio.Droid.Platform
{
    public class CloseApplicationProvider : ICloseApplication
    {
        public void CloseApplication()
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.FinishAffinity();
        }
    }
}
