/*
 * Android renderer for CustomImageThumbnailView that replaces the Forms accessibility name and
 * help text with one native ContentDescription. When an element attaches, it clears the
 * AutomationProperties Name and HelpText and sets ImportantForAccessibility from
 * IsInAccessibleTree. It then builds the description through RendererHelper.GetContentDescription
 * from CustomAutomationName and CustomHelpText. Later changes to CustomAutomationName repeat the
 * clearing and the description but leave the importance as it is.
 */
using System.ComponentModel;
using Android.Content;
using PeltaLio.Shared.CustomControls;
using Android.Runtime;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;


[assembly: ExportRenderer(typeof(CustomImageThumbnailView), typeof(PeltaLio.Droid.Renderers.CustomImageThumbnailViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomImageThumbnailViewRenderer : VisualElementRenderer<ContentView>
    {
        public CustomImageThumbnailViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ContentView> e)
        {
            base.OnElementChanged(e);

            // On detach (null NewElement) the native view is left unchanged.
            if (e.NewElement == null) return;

            var view = e.NewElement as CustomImageThumbnailView;
            AutomationProperties.SetName(view, string.Empty);
            AutomationProperties.SetHelpText(view, string.Empty);
            // An IsInAccessibleTree left null is treated as true.
            ImportantForAccessibility = (AutomationProperties.GetIsInAccessibleTree(view) ?? true) ? ImportantForAccessibility.Yes : ImportantForAccessibility.No;

            ContentDescription = RendererHelper.GetContentDescription(view.CustomAutomationName, view.CustomHelpText);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // A change to CustomHelpText alone does not rebuild the description.
            if (e.PropertyName == nameof(CustomImageThumbnailView.CustomAutomationName))
            {
                if (Element is CustomImageThumbnailView view)
                {
                    AutomationProperties.SetName(view, string.Empty);
                    AutomationProperties.SetHelpText(view, string.Empty);
                    ContentDescription = RendererHelper.GetContentDescription(view.CustomAutomationName, view.CustomHelpText);
                }
            }
        }
    }
}
