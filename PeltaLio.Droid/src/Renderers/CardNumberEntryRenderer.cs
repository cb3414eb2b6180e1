/*
 * Card number entry renderer that has each character of the entered value spoken separately. Its
 * own refresh runs after the base handler, on attach and on EnteredValue or accessibility changes.
 * It overwrites the base description with FormatADAString plus the edit hint and adds no
 * validation-error suffix. A ValidationError change is handled by the base class alone.
 */
using Android.Content;
using PeltaLio.Droid.Platform;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CardNumberEntry), typeof(PeltaLio.Droid.Renderers.CardNumberEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CardNumberEntryRenderer : BaseEntryRenderer
    {
        public CardNumberEntryRenderer(Context context) : base(context)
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

            // Element is not checked here. The private refresh does nothing when Element is not a
            // CardNumberEntry.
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
            CardNumberEntry entry = Element as CardNumberEntry;
            string adaValue = AutomationProperties.GetName(entry) ?? string.Empty;
            if (string.IsNullOrEmpty(adaValue))
            {
                if (!string.IsNullOrEmpty(entry.Title))
                {
                    adaValue += entry.Title + ".";
                }

                if (entry.EnteredValue != null)
                {
                    String value = entry.EnteredValue.ToString();
                    // Each character is written as " c.". Example: Title "Card" and value "4111"
                    // give "Card. 4. 1. 1. 1.".
                    for (int i = 0; i < value.Length; i++)
                    {
                        adaValue += string.Format(" {0}.", value[i]);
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

        private void SetAccessibilityImportanceAndContentDescription(VisualElement element)
        {
            CardNumberEntry entry = element as CardNumberEntry;
            if (entry != null)
            {
                SetImportantForAccessibility(entry);
                // Unlike the base refresh, no focus delegate is set here, so the one the base
                // handler installed stays in place.
                ContentDescription = FormatADAString() + FormatHelpText();
            }
        }
    }
}
