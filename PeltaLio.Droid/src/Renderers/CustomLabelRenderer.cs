/*
 * Applies CustomLabel accessibility settings to the native text view. On attach it may mark the
 * view as a heading, sets its description and importance, and gives the label a
 * SetAdaFocusDelegate that forwards focus requests and their delay to RendererHelper for this
 * renderer's view. Later property changes can overwrite the description with CustomAutomationName
 * alone.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using PeltaLio.Shared.CustomControls;

[assembly: ExportRenderer(typeof(CustomLabel), typeof(PeltaLio.Droid.Renderers.CustomLabelRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomLabelRenderer : LabelRenderer
    {
        public CustomLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                if (e.NewElement is CustomLabel label)
                {
                    // The heading flag is set only when the label asks for it and RendererHelper
                    // also reports support.
                    if (label.IsHeader && RendererHelper.IsAdaHeaderSupported())
                    {
                        Control.AccessibilityHeading = true;
                    }
                    AutomationProperties.SetName(label, string.Empty);
                    AutomationProperties.SetHelpText(label, string.Empty);
                    Control.ContentDescription = RendererHelper.GetContentDescription(label.CustomAutomationName, label.CustomHelpText);
                    Control.ImportantForAccessibility = (AutomationProperties.GetIsInAccessibleTree(label) ?? true) ? ImportantForAccessibility.Yes : ImportantForAccessibility.No;

                    // The lambda captures this renderer, so the delegate targets whatever Control
                    // the renderer holds when it is called.
                    label.SetAdaFocusDelegate = (delay) =>
                    {
                        RendererHelper.SetAdaFocus(Control, delay);
                    };
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Any non-empty property name passes this check, not only accessibility ones, so every
            // property change can refresh the description below.
            if (Element == null || e == null || string.IsNullOrEmpty(e.PropertyName))
            {
                return;
            }

            if (Element is CustomLabel)
            {
                var element = Element as CustomLabel;
                // That one id always refreshes its
                // description, others only when ContentDescriptionEnabled is set.
                if ("MemoHiddenCharCounterADA".Equals(element.CustomAutomationId))
                {
                    // Sets Control's description.
                    Control.ContentDescription = element.CustomAutomationName;
                }
                else if (element.ContentDescriptionEnabled)
                {
                    // Unlike the attach path, this uses CustomAutomationName alone, without the
                    // help text.
                    Control.ContentDescription = element.CustomAutomationName;

                }
            }
        }
    }
}
