/*
 * Supplies the spoken text for a DateEntry by overriding FormatADAString from BaseEntryRenderer;
 * any other element falls back to the base text.
 */
using Android.Content;
using Android.Widget;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(DateEntry), typeof(DateEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class DateEntryRenderer: BaseEntryRenderer
    {
        public DateEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);
        }

        protected override string FormatADAString()
        {
            if (Element is DateEntry control)
            {
                var contentDescription = AutomationProperties.GetName(control) ?? string.Empty;

                // A Name that is already set is used as it is; the text is built from error, title
                // and value only when Name is empty.
                if (string.IsNullOrEmpty(contentDescription))
                {
                    // The error prefix needs both ErrorADAText and a non-blank ValidationError.
                    // Example: ErrorADAText "Error", ValidationError "Required", Title "Start", no
                    // EnteredValue and Placeholder "MM/DD" give "Error: Start. MM/DD".
                    if(!string.IsNullOrWhiteSpace(control.ErrorADAText))
                    {
                        if (!string.IsNullOrWhiteSpace(control.ValidationError?.ToString()))
                            contentDescription += $"{control.ErrorADAText}: ";
                    }

                    if (!string.IsNullOrEmpty(control.Title))
                        contentDescription += $"{control.Title}";

                    // Any string EnteredValue, even an empty one, takes precedence over the
                    // placeholder.
                    if (control.EnteredValue is string enteredValue)
                        contentDescription += $". {enteredValue}";
                    else if (!string.IsNullOrEmpty(control.Placeholder))
                        contentDescription += $". {control.Placeholder}";
                }

                // The help text is appended with no separator.
                contentDescription += $"{AutomationProperties.GetHelpText(control) ?? string.Empty}";

                return contentDescription;
            }
            return base.FormatADAString();
        }
    }
}
