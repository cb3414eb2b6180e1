/*
 * Picker renderer for CustomPicker that hides the Forms picker and lets other code open it. On
 * attach, it assigns the element's ShowPicker delegate to click the native control, which triggers
 * the base renderer's click handling. The picker itself stays invisible.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.App;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Essentials;
using Google.Android.Material.TextField;
using Android.Content.Res;
using Xamarin.Forms.Platform.Android.AppCompat;
using PeltaLio.Shared;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Views;

[assembly: ExportRenderer(typeof(CustomPicker), typeof(PeltaLio.Droid.Renderers.CustomPickerRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomPickerRenderer : Xamarin.Forms.Platform.Android.AppCompat.PickerRenderer
    {
        public CustomPickerRenderer(Context context) : base(context)
        {
            AutoPackage = false;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            // Without a native control there is nothing to click, so ShowPicker is left
            // unassigned.
            if (Control == null) return;

            if (e.NewElement is CustomPicker customPicker)
            {
                // The lambda reads Control when it is invoked, not when it is assigned.
                customPicker.ShowPicker = () => Control.PerformClick();
                customPicker.IsVisible = false;
            }
        }

        private void ShowPicker()
        {
            Control.PerformClick();
        }
    }
}
