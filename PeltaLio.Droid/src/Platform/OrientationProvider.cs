/*
 * Sets the current activity's requested orientation. SetLandscape and SetPortrait lock it to one
 * orientation, and EnableOrientation returns control to the user's rotation preference through
 * ScreenOrientation.User. Each call affects only the activity that is current at that moment.
 */
using PeltaLio.Shared.Providers;

namespace PeltaLio.Droid.Platform
{
    public class OrientationProvider : IOrientationProvider
    {
        public void SetLandscape()
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
        }

        public void SetPortrait()
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
        }

        public void EnableOrientation()
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.RequestedOrientation = Android.Content.PM.ScreenOrientation.User;
        }
    }
}
