/*
 * Android renderer for PhoneNumberEntry, built on BaseEntryRenderer, that keeps the native
 * ContentDescription in step with the entry. The description is rebuilt when an element is
 * attached and when the accessibility properties or EnteredValue change. FormatADAString supplies
 * the spoken text, and the base class supplies FormatHelpText and SetImportantForAccessibility.
 */
using System.ComponentModel;
using Android.Content;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Xamarin.Forms.View;

[assembly: ExportRenderer(typeof(PhoneNumberEntry), typeof(PeltaLio.Droid.Renderers.PhoneNumberEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class PhoneNumberEntryRenderer : BaseEntryRenderer
    {
        public PhoneNumberEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);
            // When the element is detached, NewElement is null and the existing description is
            // left as it is.
            if (e.NewElement == null)
            {
                return;
            }
            SetAccessibilityImportanceAndContentDescription(e.NewElement);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e == null || string.IsNullOrWhiteSpace(e.PropertyName))
            {
                return;
            }

            // The two accessibility property names are compared as literal strings. An
            // EnteredValue change is included so the spoken digits follow the typed number.
            if (e.PropertyName == "ImportantForAccessibility"
                || e.PropertyName == "ContentDescription"
                || e.PropertyName == PhoneNumberEntry.EnteredValueProperty.PropertyName)
            {
                SetAccessibilityImportanceAndContentDescription(Element);
            }
        }

        protected override string FormatADAString()
        {
            var element = Element as PhoneNumberEntry;
            var ada = AutomationProperties.GetName(element) ?? string.Empty;
            // An automation name replaces the title, value and placeholder entirely. Help text is
            // appended in every case.
            if (string.IsNullOrEmpty(ada))
            {
                if (!string.IsNullOrEmpty(element.Title))
                {
                    ada += element.Title + ".";
                }
                if (element.EnteredValue != null)
                {
                    // Non-digits are stripped so the number is read as plain digits. For example,
                    // title "Phone" with value "(020) 123-45" gives "Phone.02012345". An empty but
                    // non-null value still skips the placeholder.
                    ada += System.Text.RegularExpressions.Regex.Replace(element.EnteredValue.ToString(), @"[^\d]", string.Empty);

                }
                else if (!string.IsNullOrEmpty(element.Placeholder))
                {
                    // With title "Phone" and placeholder "Enter number", this gives "Phone.. Enter
                    // number".
                    ada += ". " + element.Placeholder;
                }
            }
            // Help text is joined without a separator.
            ada += AutomationProperties.GetHelpText(element) ?? string.Empty;
            return ada;
        }

        private void SetAccessibilityImportanceAndContentDescription(Xamarin.Forms.View element)
        {
            // Elements that are not a PhoneNumberEntry are ignored, leaving their description
            // unchanged.
            if (element is PhoneNumberEntry profileElement)
            {
                SetImportantForAccessibility(profileElement);
                // FormatADAString already adds the help text; FormatHelpText adds only the edit
                // hint.
                ContentDescription = FormatADAString() + FormatHelpText();
            }
        }
    }
}
