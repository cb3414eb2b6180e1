/*
 * Shared Android renderer for the entry controls that keeps the native view's accessibility
 * importance and ContentDescription in step with the Forms element. On attach, and when
 * EnteredValue, ValidationError or the named accessibility properties change, it rebuilds
 * ContentDescription from FormatADAString, FormatHelpText and the validation error. It also gives
 * the element a delegate that moves screen-reader focus to this view. Subclasses override
 * FormatADAString or add their own handlers. Those handlers run after the base ones, so whatever a
 * subclass writes replaces what is set here.
 */
using Android.Content;
using Android.Views;
using PeltaLio.Droid.Platform;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace PeltaLio.Droid.Renderers
{
    public class BaseEntryRenderer : ViewRenderer
    {
        public BaseEntryRenderer(Context context) : base(context)
        {
        }

        public void SetImportantForAccessibility(BaseEntry baseEntry)
        {
            if (baseEntry != null)
            {
                // A null IsInAccessibleTree means the value was never set, and it counts as
                // accessible.
                var isAccessible = AutomationProperties.GetIsInAccessibleTree(baseEntry) ?? true;
                ImportantForAccessibility = isAccessible ?
                    ImportantForAccessibility.Yes : ImportantForAccessibility.No;
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                SetAccessibilityImportanceAndContentDescription(e.NewElement);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Element == null || e == null || string.IsNullOrEmpty(e.PropertyName))
            {
                return;
            }

            if (e.PropertyName == "ImportantForAccessibility" ||
                e.PropertyName == "ContentDescription" ||
                e.PropertyName == "EnteredValue")
            {
                SetAccessibilityImportanceAndContentDescription(Element);
            }

            if (e.PropertyName == "ValidationError")
            {
                SetAccessibilityImportanceAndContentDescription(Element);
            }
        }

        protected virtual string FormatADAString()
        {
            BaseEntry entry = Element as BaseEntry;
            // The text is the Title, then ". " and the value when EnteredValue is a string.
            // Otherwise the placeholder is used, so a non-string value is not spoken. Example:
            // Title "Name" and value "Ann" give "Name. Ann".
            string adaValue = AutomationProperties.GetName(entry) ?? string.Empty;
            if (string.IsNullOrEmpty(adaValue))
            {
                if (!string.IsNullOrEmpty(entry.Title))
                {
                    adaValue += entry.Title;
                }
                if (entry.EnteredValue is string enteredStr)
                {
                    adaValue += ". " + enteredStr;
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

        protected virtual string FormatHelpText()
        {
            // The edit hint is looked up by key from the language provider resolved through
            // AppContainer.
            return AppContainer.Resolve<ILanguageProvider>()["ButtonDoubleTapEdit"];
        }

        private void SetAccessibilityImportanceAndContentDescription(VisualElement element)
        {
            BaseEntry entry = element as BaseEntry;
            if (entry != null)
            {
                SetImportantForAccessibility(entry);
                // Example: built text "Name. Ann", hint H and no error give "Name. AnnH, ". The
                // comma and space are added even when ValidationError is empty.
                ContentDescription = $"{FormatADAString()}{FormatHelpText()}, {entry.ValidationError}";
                // The delegate is replaced on every refresh, and it always focuses without a
                // delay.
                entry.SetAdaFocusDelegate = () =>
                {
                    RendererHelper.SetAdaFocus(this, true);
                };
            }
        }
    }
}
