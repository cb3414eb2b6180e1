/*
 * Android service that, when the user removes the app's task, asks the shared force-close provider
 * to log the user out and then stops itself.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using PeltaLio.Shared;
using PeltaLio.Shared.Providers;

namespace PeltaLio.Droid.Platform
{
    [global::Android.App.Service(Exported = false, Name = "peltaLio.Droid.Service.ForceCloseServiceProvider")]
    public class ForceCloseServiceProvider : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override void OnTaskRemoved(Intent rootIntent)
        {
            base.OnTaskRemoved(rootIntent);

            // The null-conditional skips the logout when no provider is registered in the
            // container.
            AppContainer.Resolve<IForceCloseProvider>()?.LogoutOnForceClose();

            if (this != null)
            {
                StopSelf();
            }
        }
    }
}
