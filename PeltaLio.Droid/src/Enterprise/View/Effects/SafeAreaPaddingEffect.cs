/*
 * Android platform effect whose attach and detach hooks are both empty, so applying it to an
 * element changes nothing on Android.
 */
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.AppCompat;
using Xamarin.Forms.Platform.Android;

namespace Enterprise.View.Effects
{
    class SafeAreaPaddingEffect : Xamarin.Forms.Platform.Android.PlatformEffect
    {
      
        protected override void OnAttached()
        {
        }

        protected override void OnDetached()
        {
           
        }

    }
}
