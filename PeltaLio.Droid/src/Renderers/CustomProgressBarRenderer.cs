/*
 * Replaces the renderer of every Xamarin.Forms ProgressBar on Android, giving the native bar the
 * custom_progressbar drawable and a starting progress value shifted by a fixed offset.
 */
using System;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Xamarin.Forms.ProgressBar), typeof(PeltaLio.Droid.Renderers.CustomProgressBarRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomProgressBarRenderer : ProgressBarRenderer
    {
        private const int INITIAL_AREA = 200;
        private const int PERCENTAGE_FACTOR = 10000;

        public CustomProgressBarRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ProgressBar> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Android.Widget.ProgressBar progressBar = Control;
                Android.Graphics.Drawables.Drawable customDrawable = Context.GetDrawable(Resource.Drawable.custom_progressbar);
                progressBar.ProgressDrawable = customDrawable;

                if (e.NewElement != null)
                {
                    // Progress from 0 to 1 is scaled by 10000 and shifted by 200: 0 gives 200, 0.5
                    // gives 5200 and 1 gives 10200. This value is set only when an element
                    // attaches.
                    progressBar.Progress = (int)((e.NewElement.Progress * PERCENTAGE_FACTOR) + INITIAL_AREA);
                }
            }
        }
    }
}
