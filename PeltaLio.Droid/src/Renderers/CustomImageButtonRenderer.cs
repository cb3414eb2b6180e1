/*
 * Registers a ContentView renderer for CustomImageButton that adds nothing to the base
 * VisualElementRenderer; its rendering comes from the Forms content and the base renderer.
 */
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(PeltaLio.Shared.CustomControls.CustomImageButton), typeof(PeltaLio.Droid.Renderers.CustomImageButtonRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomImageButtonRenderer : VisualElementRenderer<ContentView>  
    {
        #region Constructors

        public CustomImageButtonRenderer(Context context) : base(context)
        {
        }

        #endregion

        /// <summary>
        /// Only calls the base, so no native properties are changed when the element attaches.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<ContentView> e)
        {
            base.OnElementChanged(e);
        }
    }
}
