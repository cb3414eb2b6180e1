/*
 * Renders a digit entry so a screen reader speaks the entered value one digit at a time, with an
 * optional error label first. UseNewAdaFormat chooses between a comma-joined form and a form with
 * a period after each character. As in the other entry renderers, its own refresh runs after the
 * base one, on attach and on EnteredValue or accessibility changes. It writes FormatADAString plus
 * the edit hint, without the validation-error suffix.
 */
using Android.Content;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(DigitEntry), typeof(PeltaLio.Droid.Renderers.DigitEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class DigitEntryRenderer : BaseEntryRenderer
    {
        public DigitEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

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

            if (e.PropertyName == "ImportantForAccessibility" ||
                e.PropertyName == "ContentDescription" ||
                e.PropertyName == "EnteredValue")
            {
                SetAccessibilityImportanceAndContentDescription(Element);
            }
        }

        protected override string FormatADAString()
        {
            DigitEntry entry = Element as DigitEntry;
            string adaValue = AutomationProperties.GetName(entry) ?? string.Empty;
            if (string.IsNullOrEmpty(adaValue))
            {
                // The error label is added only when ErrorADAText and the current ValidationError
                // are both non-blank.
                if (!string.IsNullOrWhiteSpace(entry.ErrorADAText))
                {
                    if (!string.IsNullOrWhiteSpace(entry.ValidationError?.ToString()))
                    {
                        adaValue += entry.ErrorADAText + ": ";
                    }
                }

                if (!string.IsNullOrEmpty(entry.Title))
                {
                    // The separator after the title follows the same flag as the value: a space
                    // for the new format and a period for the old one.
                    if (entry.UseNewAdaFormat)
                    {
                        adaValue += entry.Title + " ";
                    }
                    else
                    {
                        adaValue += entry.Title + ".";
                    }
                }

                if(entry.EnteredValue != null)
                {
                    if (entry.UseNewAdaFormat)
                    {
                        // The string is joined as a sequence of chars. Example: Title "Code" and
                        // value "482" give "Code 4,8,2" in the new format and "Code. 4. 8. 2." in
                        // the old one.
                        adaValue += String.Join<char>(",", entry.EnteredValue.ToString());
                    } else
                    {
                        String value = entry.EnteredValue.ToString();
                        for (int i = 0; i < value.Length; i++)
                        {
                            adaValue += string.Format(" {0}.", value[i]);
                        }
                    }
                } else if (!string.IsNullOrEmpty(entry.Placeholder)) {
                    // Reached only when EnteredValue is null, so an empty value adds nothing in
                    // either format.
                    adaValue += ". " + entry.Placeholder;
                }
            }

            var aa = AutomationProperties.GetHelpText(entry) ?? string.Empty;
            adaValue += aa;
            return adaValue;
        }

        private void SetAccessibilityImportanceAndContentDescription(VisualElement element)
        {
            DigitEntry entry = element as DigitEntry;
            if (entry != null)
            {
                SetImportantForAccessibility(entry);
                ContentDescription = FormatADAString() + FormatHelpText();
            }
        }
    }
}
