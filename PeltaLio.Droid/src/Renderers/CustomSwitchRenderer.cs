/*
 * Builds the Android switch's spoken description from a CustomSwitch's custom name and help text.
 * It clears the Forms Name and HelpText so they do not feed that description.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using PeltaLio.Shared.CustomControls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(CustomSwitch), typeof(PeltaLio.Droid.Renderers.CustomSwitchRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomSwitchRenderer : Xamarin.Forms.Platform.Android.AppCompat.SwitchRenderer
    {
        public CustomSwitchRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            if (e.NewElement is CustomSwitch customSwitch)
            {
                var contentDescription = customSwitch.CustomAutomationName ?? string.Empty;
                var helpText = customSwitch.CustomHelpText ?? string.Empty;

                AutomationProperties.SetName(customSwitch, string.Empty);
                AutomationProperties.SetHelpText(customSwitch, string.Empty);

                // Null parts count as empty; for example, name "Alerts" and help "" give "Alerts"
                // once the trailing space is trimmed.
                Control.ContentDescription = (contentDescription + " " + helpText).Trim();
            }
        }
    }
}
