/*
 * Entry renderer for ValidatableTextEntry that keeps the native ContentDescription in step with
 * the title, entered value or placeholder, and help text. The description combines FormatADAString
 * with the base class's FormatHelpText. It is refreshed on attach and when
 * ImportantForAccessibility, ContentDescription or EnteredValue changes.
 */
using System.ComponentModel;
using Android.Content;
using Android.Content.PM;
using Android.Text;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ValidatableTextEntry), typeof(ValidatableTextEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class ValidatableTextEntryRenderer : BaseEntryRenderer
    {
        #region Constructors

        public ValidatableTextEntryRenderer(Context context) : base(context)
        {
        }

        #endregion

        #region Overridden Methods

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            // When the renderer detaches (null NewElement), the description is left as it was.
            if (e.NewElement == null) return;

            SetAccessibilityImportanceAndContentDescription(e.NewElement);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e == null || string.IsNullOrWhiteSpace(e.PropertyName))
                return;

            if (e.PropertyName == "ImportantForAccessibility"
                  || e.PropertyName == "ContentDescription"
                  || e.PropertyName == nameof(ValidatableTextEntry.EnteredValue))
            {
                SetAccessibilityImportanceAndContentDescription(Element);
            }
        }

        protected override string FormatADAString()
        {
            if (Element is ValidatableTextEntry textEntry)
            {
                // An explicit name replaces the composed text; only the help text is added to it.
                string str = AutomationProperties.GetName(textEntry) ?? string.Empty;

                if (string.IsNullOrEmpty(str))
                {
                    if (!string.IsNullOrEmpty(textEntry.Title))
                    {
                        str += textEntry.Title;
                    }

                    if (!string.IsNullOrEmpty(textEntry.EnteredValue?.ToString()))
                    {
                        // Example: Title "Email" and value "a" give "Email. a. "; with no value
                        // and the placeholder "Required", the result is "Email. Required. ".
                        str += string.Format(". {0}. ", textEntry.EnteredValue);
                    }
                    else if (!string.IsNullOrEmpty(textEntry.Placeholder))
                    {
                        str += ". " + textEntry.Placeholder + ". ";
                    }
                }
                // Help text follows directly, without a separator.
                str += (AutomationProperties.GetHelpText(textEntry) ?? string.Empty);
                return str;
            }
            else
            {
                return null;
            }
        }

        private void SetAccessibilityImportanceAndContentDescription(Xamarin.Forms.View element)
        {
            if (element is ValidatableTextEntry textEntry)
            {
                // Importance is set through the base class before the description is rebuilt.
                SetImportantForAccessibility(textEntry);
                this.ContentDescription = FormatADAString() + FormatHelpText();
            }
        }

        #endregion
    }
}
