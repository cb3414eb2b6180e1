/*
 * Gives a CustomDatePicker a spoken description and a flat look on Android. When an element is
 * attached, its custom name and help text plus a localized double-tap hint become the native
 * ContentDescription. The Forms Name and HelpText are cleared, and the native picker loses its
 * background and padding.
 */
using Android.Content;
using Android.Views;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomDatePicker), typeof(PeltaLio.Droid.Renderers.CustomDatePickerRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomDatePickerRenderer : DatePickerRenderer
    {
        public CustomDatePickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            if (e.NewElement is CustomDatePicker aExtendedDatePicker)
            {
                var automationId = aExtendedDatePicker.CustomAutomationId ?? string.Empty;
                var contentDescription = aExtendedDatePicker.CustomAutomationName ?? string.Empty;
                var helpText = aExtendedDatePicker.CustomHelpText ?? string.Empty;

                AutomationProperties.SetName(aExtendedDatePicker, string.Empty);
                AutomationProperties.SetHelpText(aExtendedDatePicker, string.Empty);
                // Null parts were turned into empty strings above, and Trim removes only the outer
                // spaces. With no name and no help text the result is just the hint, while any
                // inner double spaces stay.
                Control.ContentDescription = (contentDescription + " " + helpText + " " + AppContainer.Resolve<ILanguageProvider>()["DoubleTapToEdit"]).Trim();

                // Excluded pickers use NoHideDescendants, which also hides any child views.
                Control.ImportantForAccessibility = (AutomationProperties.GetIsInAccessibleTree(aExtendedDatePicker) ?? true) ? ImportantForAccessibility.Auto : ImportantForAccessibility.NoHideDescendants;
            }
            if (Control != null)
            {
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);

                Control.SetPadding(0, 0, 0, 0);
            }
        }
    }
}
