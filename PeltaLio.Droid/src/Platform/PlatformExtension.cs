/*
 * Returns the Xamarin.Forms Android renderer for an element. When none exists, it creates one with
 * the current activity as context and attaches it to the element, so repeat calls return the same
 * renderer.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace PeltaLio.Droid.Platform
{
    internal static class PlatformExtension
    {
        public static IVisualElementRenderer GetOrCreateRenderer(this Xamarin.Forms.VisualElement bindable)
        {
            var renderer = Xamarin.Forms.Platform.Android.Platform.GetRenderer(bindable);

            if (renderer == null)
            {
                renderer = Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(bindable, (Context)Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
                Xamarin.Forms.Platform.Android.Platform.SetRenderer(bindable, renderer);
            }

            return renderer;
        }
    }
}
