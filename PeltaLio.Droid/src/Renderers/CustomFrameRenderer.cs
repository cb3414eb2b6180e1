/*
 * Renders a custom frame whose native ContentDescription is built from its custom automation name
 * and help text. When a border width is set, it draws a rounded, bordered background.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomFrame), typeof(PeltaLio.Droid.Renderers.CustomFrameRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomFrameRenderer : FrameRenderer
    {
        public CustomFrameRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is CustomFrame c)
            {
                // The Forms name and help text are cleared first, and the native description is
                // then built only from the custom properties.
                AutomationProperties.SetName(c, string.Empty);
                AutomationProperties.SetHelpText(c, string.Empty);
                ContentDescription = RendererHelper.GetContentDescription(c.CustomAutomationName, c.CustomHelpText);
                // Importance is set only when the description is non-blank; otherwise it keeps its
                // default.
                if (!string.IsNullOrWhiteSpace(ContentDescription))
                {
                    var isAccessible = AutomationProperties.GetIsInAccessibleTree(c) ?? true;
                    ImportantForAccessibility = isAccessible ?
                        Android.Views.ImportantForAccessibility.Yes : Android.Views.ImportantForAccessibility.No;
                }
            }
        }

        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            if (Element is CustomFrame c)
            {
                // With a zero or negative BorderWidth the background is left as it is. Otherwise a
                // new GradientDrawable is made on every draw and set as the background.
                if (c.BorderWidth > 0)
                {
                    GradientDrawable shape = new GradientDrawable();
                    shape.SetColor(c.BackgroundColor.ToAndroid());
                    shape.SetCornerRadius(c.CornerRadius);
                    shape.SetStroke(c.BorderWidth, c.BorderColor.ToAndroid());
                    shape.SetStroke(c.BorderWidth, c.FrameBorderColor.ToAndroid());
                    this.SetBackgroundDrawable(shape);
                }
            }
        }
    }
}
