/*
 * Renders a currency entry whose spoken text can start with an error label, followed by the title
 * and then either the amount with a dollar sign or the placeholder. Like the other entry
 * renderers, its refresh runs after the base handlers, on attach and on EnteredValue or
 * accessibility changes. It sets importance inline and writes FormatADAString plus the edit hint,
 * without the validation-error suffix.
 */
using Android.Content;
using PeltaLio.Shared.CustomControls;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CurrencyEntry), typeof(PeltaLio.Droid.Renderers.CurrencyEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CurrencyEntryRenderer : BaseEntryRenderer
    {
        public CurrencyEntryRenderer(Context context) : base(context)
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

        private void SetAccessibilityImportanceAndContentDescription(VisualElement element)
        {
            CurrencyEntry entry = element as CurrencyEntry;
            if (entry != null)
            {
                // Follows the same rule as the base SetImportantForAccessibility: an unset value
                // counts as accessible.
                var isAccessible = AutomationProperties.GetIsInAccessibleTree(entry) ?? true;
                ImportantForAccessibility = isAccessible ?
                    Android.Views.ImportantForAccessibility.Yes : Android.Views.ImportantForAccessibility.No;
                ContentDescription = FormatADAString() + FormatHelpText();
            }
        }

        protected override string FormatADAString()
        {
            CurrencyEntry entry = Element as CurrencyEntry;
            string adaValue = AutomationProperties.GetName(entry) ?? string.Empty;
            if (string.IsNullOrEmpty(adaValue))
            {
                // The ErrorADAText label is spoken only when both it and the current
                // ValidationError are non-blank, for example "Error: Amount, $5".
                if (!string.IsNullOrWhiteSpace(entry.ErrorADAText))
                {
                    if (!string.IsNullOrWhiteSpace(entry.ValidationError?.ToString()))
                    {
                        adaValue += entry.ErrorADAText + ": ";
                    }
                }

                if (!string.IsNullOrEmpty(entry.Title))
                {
                    adaValue += entry.Title;
                }

                if(!string.IsNullOrEmpty(entry.EnteredValue?.ToString()))
                {
                    decimal enteredAmount;
                    // A value that does not parse leaves enteredAmount at 0. With
                    // ShowPlaceHolderADA set, such a value is spoken as the placeholder, just like
                    // "0" or "0.00".
                    decimal.TryParse(entry.EnteredValue.ToString(), out enteredAmount);
                    if (entry.ShowPlaceHolderADA && enteredAmount == 0M)
                    {
                        adaValue += ", " + entry.Placeholder;
                    } else
                    {
                        // The raw EnteredValue text follows a literal "$", so "12.50" becomes ",
                        // $12.50".
                        adaValue += string.Format(", ${0}", entry.EnteredValue);
                    }
                } else if (!string.IsNullOrEmpty(entry.Placeholder)) {
                    // Reached when EnteredValue is null or its text is empty.
                    adaValue += ", " + entry.Placeholder;
                }
            }

            var aa = AutomationProperties.GetHelpText(entry) ?? string.Empty;
            adaValue += aa;
            return adaValue;
        }
    }
}
