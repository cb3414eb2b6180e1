/*
 * Shows GooglePaymentButton as a native view inflated from a layout resource and forwards its
 * native clicks to the Forms element as a button click.
 */
using Android.Content;
using Android.Views;
using PeltaLio.Droid;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using View = Xamarin.Forms.View;

[assembly: ExportRenderer(typeof(GooglePaymentButton), typeof(GooglePaymentButtonRenderer))]

namespace PeltaLio.Droid.Renderers
{
    public class GooglePaymentButtonRenderer : ViewRenderer
    {
        public GooglePaymentButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // Unhooks first so that re-running OnElementChanged never leaves two handlers
                // attached to one native view.
                Control.Click -= Control_Click;
            }

            if (e.NewElement != null)
            {
                if (Control == null)
                {
                    // Inflated only once; a later element reuses the existing native view.
                    SetNativeControl(AView.Inflate(Context, Resource.Layout.GooglePaymentButton, null));
                }

                Control.Click += Control_Click;
            }
        }

        /// <summary>
        /// The element must implement IButtonController, since the cast throws otherwise.
        /// </summary>
        private void Control_Click(object sender, System.EventArgs e)
        {
            ((IButtonController)Element).SendClicked();
        }
    }
}
