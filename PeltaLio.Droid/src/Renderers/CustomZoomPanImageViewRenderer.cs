/*
 * Registers a ContentView renderer for CustomZoomPanImageView that only passes the context to the
 * base and adds no native behaviour beyond the base VisualElementRenderer.
 */
using Android.Widget;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomZoomPanImageView), typeof(CustomZoomPanImageViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomZoomPanImageViewRenderer :VisualElementRenderer<ContentView>
    {
        public CustomZoomPanImageViewRenderer(Android.Content.Context context) : base(context)
        {
        }
    }
}
