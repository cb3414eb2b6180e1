/*
 * Wires a CustomButton's own accessibility properties into the native Android button. When an
 * element is attached, the Forms Name and HelpText are blanked, the native view's importance
 * follows IsInAccessibleTree, and RendererHelper builds ContentDescription from
 * CustomAutomationName and CustomHelpText. A later change to CustomAutomationName rebuilds that
 * description the same way.
 */
using Android.Content;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomButton), typeof(PeltaLio.Droid.Renderers.CustomButtonRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomButtonRenderer : ButtonRenderer
    {
        public CustomButtonRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            if (e.NewElement is CustomButton customElement)
            {
                // Clearing the Forms Name and HelpText keeps them out of the native description,
                // which is set from the custom properties below.
                AutomationProperties.SetName(customElement, string.Empty);
                AutomationProperties.SetHelpText(customElement, string.Empty);
                // An unset IsInAccessibleTree gives null, which counts as true here, so the view
                // is exposed by default.
                Control.ImportantForAccessibility = (AutomationProperties.GetIsInAccessibleTree(customElement) ?? true) ? global::Android.Views.ImportantForAccessibility.Yes : global::Android.Views.ImportantForAccessibility.No;
                Control.ContentDescription = RendererHelper.GetContentDescription(customElement.CustomAutomationName, customElement.CustomHelpText);

            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only a change to CustomAutomationName triggers the rebuild, and the current help
            // text is read along with it.
            if (e.PropertyName == "CustomAutomationName")
            {
                if (Element is CustomButton element)
                {
                    AutomationProperties.SetName(element, string.Empty);
                    AutomationProperties.SetHelpText(element, string.Empty);
                    Control.ContentDescription = RendererHelper.GetContentDescription(element.CustomAutomationName, element.CustomHelpText);
                }

            }
        }
    }
}
