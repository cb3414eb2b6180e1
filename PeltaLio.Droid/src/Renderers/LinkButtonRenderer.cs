/*
 * Renders a LinkButton as a plain text link on Android. On attach it moves the custom name and
 * help text into the native description and clears the Forms Name and HelpText. It installs
 * CustomLinkButtonAccessibilityDelegate so a Header role is not announced as clickable, and makes
 * the background transparent with no padding or forced capitals. It also maps ContentAlignment to
 * native gravity, and a later change to CustomAutomationName rebuilds the description.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Views.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using Button = Xamarin.Forms.Button;

[assembly: ExportRenderer(typeof(LinkButton), typeof(LinkButtonRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class LinkButtonRenderer : ButtonRenderer
    {
        public LinkButtonRenderer(Context context) : base(context)
        {
            AutoPackage = false;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            if (e.NewElement is LinkButton formsButton)
            {
                var contentDescription = formsButton.CustomAutomationName ?? string.Empty;
                var helpText = formsButton.CustomHelpText ?? string.Empty;

                AutomationProperties.SetName(formsButton, string.Empty);
                AutomationProperties.SetHelpText(formsButton, string.Empty);

                Control?.SetAccessibilityDelegate(new CustomLinkButtonAccessibilityDelegate(formsButton));
                Control.ContentDescription = (contentDescription + " " + helpText).Trim();

                Control?.SetAccessibilityDelegate(new CustomLinkButtonAccessibilityDelegate(formsButton));
                // This sets the Forms element's BackgroundColor, so the element itself reports
                // Transparent.
                e.NewElement.BackgroundColor = Xamarin.Forms.Color.Transparent;

                Control.SetPadding(0, 0, 0, 0);
                // This keeps the link's text as written instead of the upper-case text Android
                // buttons may apply.
                Control.SetAllCaps(false);

                // Start and End are also centered vertically, and any value not listed leaves the
                // gravity as the base renderer set it.
                switch (formsButton.ContentAlignment)
                {
                    case Xamarin.Forms.TextAlignment.Start:
                        Control.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;
                        break;
                    case Xamarin.Forms.TextAlignment.Center:
                        Control.Gravity = GravityFlags.Center;
                        break;
                    case Xamarin.Forms.TextAlignment.End:
                        Control.Gravity = GravityFlags.End | GravityFlags.CenterVertical;
                        break;
                    default:
                        break;
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == "CustomAutomationName")
            {
                if (sender is LinkButton element)
                    Control.ContentDescription = (element?.CustomAutomationName + " " + element?.CustomHelpText).Trim();

            }
        }
    }
}
