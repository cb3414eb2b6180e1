/*
 * Registers an ImageButtonRenderer subclass for CustomIconButton that only passes the context to
 * the base, so the icon button renders like a standard Forms ImageButton on Android.
 */
using System.Runtime.CompilerServices;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(PeltaLio.Shared.CustomControls.CustomIconButton), typeof(PeltaLio.Droid.Renderers.CustomIconButtonRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomIconButtonRenderer : ImageButtonRenderer
    {
        #region Constructors

        public CustomIconButtonRenderer(Context context) : base(context)
        {
        }

        #endregion
    }
}
