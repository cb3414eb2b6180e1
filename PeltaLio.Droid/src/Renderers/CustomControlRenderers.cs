/*
 * Registers renderers for a custom image, stack layout and grid. The image renderer marks the
 * native image as a heading on supported OS versions. It sets the image's ContentDescription from
 * the custom automation name and help text. When either custom property changes, it refreshes that
 * description, the Forms automation name and a focus delegate. The grid renderer makes selected
 * grids accessible and gives them a focus delegate, and the stack layout renderer adds nothing to
 * the base behavior.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using PeltaLio.Droid.Platform;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.FastRenderers;

[assembly: ExportRenderer(typeof(CustomGrid), typeof(PeltaLio.Droid.Renderers.CustomGridRenderer))]
[assembly: ExportRenderer(typeof(CustomStackLayout), typeof(PeltaLio.Droid.Renderers.CustomStackLayoutRenderer))]
[assembly: ExportRenderer(typeof(CustomImage), typeof(PeltaLio.Droid.Renderers.CustomImageRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomImageRenderer : Xamarin.Forms.Platform.Android.FastRenderers.ImageRenderer
    {
        public CustomImageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement is CustomImage c)
            {
                // AccessibilityHeading is set only once, on attach, so later IsHeader changes are
                // not applied.
                if (c.IsHeader && RendererHelper.IsAdaHeaderSupported())
                {
                    this.Control.AccessibilityHeading = true;
                }

                Control.ContentDescription = RendererHelper.GetContentDescription(c.CustomAutomationName, c.CustomHelpText);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == "CustomAutomationName" || e.PropertyName == "CustomHelpText")
            {
                if (Element is CustomImage c)
                {
                    // The custom name is copied into AutomationProperties so the Forms-level name
                    // matches the native description. A null name is stored as empty.
                    AutomationProperties.SetName(c, c.CustomAutomationName ?? string.Empty);
                    var isAccessible = AutomationProperties.GetIsInAccessibleTree(c) ?? true;
                    ImportantForAccessibility = isAccessible ?
                        Android.Views.ImportantForAccessibility.Yes : Android.Views.ImportantForAccessibility.No;
                    Control.ContentDescription = RendererHelper.GetContentDescription(c.CustomAutomationName, c.CustomHelpText);
                    // The focus delegate is installed only here. It exists only after one of the
                    // two custom properties has changed, not on attach alone.
                    c.SetAdaFocusDelegate = delay =>
                    {
                        RendererHelper.SetAdaFocus(this, delay);
                    };
                }
            }
        }
    }

    public class CustomStackLayoutRenderer : VisualElementRenderer<StackLayout>
    {
        public CustomStackLayoutRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<StackLayout> e)
        {
            base.OnElementChanged(e);
        }
    }

    public class CustomGridRenderer : VisualElementRenderer<Grid>
    {
        public CustomGridRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Grid> e)
        {
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (sender is CustomGrid customGrid)
            {
                // True when the changed property is CustomAutomationId, or on any property change
                // while the grid has one of the two listed ids. In those cases the delegate is
                // reassigned each time.
                if (e.PropertyName == "CustomAutomationId" ||
                    (customGrid).CustomAutomationId == "CloseMenuButton" ||
                    (customGrid).CustomAutomationId == "BulletedListItem1")
                {
                    ImportantForAccessibility = ImportantForAccessibility.Yes;
                    (sender as CustomGrid).SetAdaFocusDelegate = (delay) =>
                    {
                        RendererHelper.SetAdaFocus(this, delay);
                    };
                }
            }
        }
    }
}
