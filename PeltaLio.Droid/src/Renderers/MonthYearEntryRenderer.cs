/*
 * Renders a month-and-year entry, speaking the entered value with a localized slash word placed
 * after its first two characters. Its refresh runs after the base handlers, on attach and on
 * EnteredValue or accessibility changes. It replaces the base description with FormatADAString
 * plus the edit hint and adds no validation-error suffix.
 */
using Android.Content;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(MonthYearEntry), typeof(PeltaLio.Droid.Renderers.MonthYearEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class MonthYearEntryRenderer : BaseEntryRenderer
    {
        public MonthYearEntryRenderer(Context context) : base(context)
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
            MonthYearEntry entry = element as MonthYearEntry;
            if (entry != null)
            {
                SetImportantForAccessibility(entry);
                // This write comes after the base handler's, so it replaces that description,
                // which had included the validation error.
                ContentDescription = FormatADAString() + FormatHelpText();
            }
        }

        protected override string FormatADAString()
        {
            MonthYearEntry entry = Element as MonthYearEntry;
            string adaValue = AutomationProperties.GetName(entry) ?? string.Empty;
            if (string.IsNullOrEmpty(adaValue))
            {
                if (!string.IsNullOrEmpty(entry.Title))
                {
                    // The title gets a trailing period, and the value part then adds its own ". "
                    // prefix.
                    adaValue += entry.Title + ".";
                }

                if (entry.EnteredValue != null)
                {
                    // Values of two characters or fewer are spoken unchanged, and longer ones get
                    // the slash word inserted at index 2. Example: "0627" becomes ". 06 " + slash
                    // + " 27".
                    if (entry.EnteredValue.ToString().Length > 2)
                    {
                        // The slash word is looked up by key from the language provider on every
                        // call and padded with a space on each side.
                        var slash = " " + AppContainer.Resolve<ILanguageProvider>()["Slash"] + " ";
                        adaValue += ". " + entry.EnteredValue.ToString().Insert(2, slash);
                    }
                    else
                    {
                        adaValue += string.Format(". {0}", entry.EnteredValue);
                    }
                }
                else if (!string.IsNullOrEmpty(entry.Placeholder))
                {
                    adaValue += ". " + entry.Placeholder;
                }
            }

            var aa = AutomationProperties.GetHelpText(entry) ?? string.Empty;
            adaValue += aa;
            return adaValue;
        }
    }
}
