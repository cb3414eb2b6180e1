/*
 * Builds the spoken label for KeywordSearchEntry from its error state, title, entered value,
 * placeholder and help text, and sets whether the renderer is in the accessibility tree.
 */
using Android.Content;
using Android.Views;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ADA = Xamarin.Forms.AutomationProperties;
using View = Xamarin.Forms.View;

[assembly: ExportRenderer(typeof(KeywordSearchEntry), typeof(KeywordSearchEntryRenderer))]

namespace PeltaLio.Droid.Renderers
{
    public class KeywordSearchEntryRenderer : BaseEntryRenderer
    {
        public KeywordSearchEntryRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null) { return; }

            // An unset IsInAccessibleTree counts as true.
            var importantForAccessibility = ADA.GetIsInAccessibleTree(e.NewElement) ?? true;
            ImportantForAccessibility = importantForAccessibility
                ? ImportantForAccessibility.Yes
                : ImportantForAccessibility.No;
        }

        protected override string FormatADAString()
        {
            if (Element is KeywordSearchEntry element)
            {
                var automationName = ADA.GetName(element) ?? string.Empty;
                // An explicit automation name replaces the composed label, but the help text is
                // still appended.
                if (string.IsNullOrEmpty(automationName))
                {
                    if (!string.IsNullOrWhiteSpace(element.ErrorADAText))
                    {
                        // The error prefix appears only when the error label and a current
                        // validation error are both non-blank.
                        if (!string.IsNullOrWhiteSpace(element.ValidationError?.ToString()))
                        {
                            automationName += element.ErrorADAText + ": ";
                        }
                    }

                    if (!string.IsNullOrEmpty(element.Title))
                    {
                        // The trailing space separates the title from the value that may follow.
                        automationName += element.Title + " ";
                    }

                    if (!string.IsNullOrEmpty(element.EnteredValue?.ToString()))
                    {
                        // Joins characters with dots so the value is read one by one: "abc"
                        // becomes "a.b.c", giving "Search a.b.c".
                        automationName += string.Join<char>(".", element.EnteredValue.ToString());
                    }
                    else if (!string.IsNullOrEmpty(element.Placeholder))
                    {
                        // The placeholder is used only when there is no entered value.
                        automationName += ". " + element.Placeholder;
                    }
                }

                // Help text is appended with no separator.
                var ada = automationName + (ADA.GetHelpText(element) ?? string.Empty);
                return ada;
            }
            else
            {
                return base.FormatADAString();
            }
        }
    }
}
