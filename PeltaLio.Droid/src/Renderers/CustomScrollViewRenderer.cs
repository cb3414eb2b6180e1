/*
 * Hides the vertical scroll bar each time a CustomScrollView element is attached. The renderer is
 * itself the native scroll view, so the flag is set on it directly.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(PeltaLio.Shared.CustomControls.CustomScrollView), typeof(PeltaLio.Droid.Renderers.CustomScrollViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomScrollViewRenderer : ScrollViewRenderer
    {
        public CustomScrollViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                VerticalScrollBarEnabled = false;
            }
        }
    }
}
