/*
 * Registers CustomContentViewRenderer as the Android renderer for CustomContentView; it draws the
 * element exactly as the base VisualElementRenderer does and adds no behaviour of its own.
 */
using Android.Widget;
using AndroidX.Biometric;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomContentView), typeof(PeltaLio.Droid.Renderers.CustomContentViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomContentViewRenderer : VisualElementRenderer<ContentView>
    {
        public CustomContentViewRenderer(Android.Content.Context context) : base(context)
        {
        }

        /// <summary>
        /// Forwards only to the base, so attach and detach follow the default renderer.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<ContentView> e)
        {
            base.OnElementChanged(e);
        }
    }
}
