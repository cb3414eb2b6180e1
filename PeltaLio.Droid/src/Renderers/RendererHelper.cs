/*
 * Static helpers shared by the renderers. They provide an OS-version check for heading support, a
 * joiner that builds ContentDescription text, and a call that moves screen-reader focus to a
 * native view.
 */
using Android.Content;
using Android.Views;
using PeltaLio.Droid.Platform;
using PeltaLio.Shared.CustomControls;
using System;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using EventTypes = Android.Views.Accessibility.EventTypes;

namespace PeltaLio.Droid.Renderers
{
    public static class RendererHelper
    {
        public static bool IsAdaHeaderSupported()
        {
            var deviceOsVersion = DeviceInfoProvider.GetDeviceVersion();
            int version;
            // A numeric version is used as it is, and a single uppercase letter of 'Q' or later
            // counts as 10. Any other string that does not parse leaves version at 0. So "11"
            // gives true, "8" false, "Q" true and "P" false.
            var tryParse = int.TryParse(deviceOsVersion, out version);
            // Q, RS
            if (!tryParse && deviceOsVersion.Length == 1 && Char.IsUpper(deviceOsVersion[0]) && (Char)Encoding.ASCII.GetBytes(deviceOsVersion)[0] >= 'Q')
            {
                version = 10;
            }
            return version >= 9;
        }

        public static string GetContentDescription(string automationText, string helpText = null)
        {
            // Both parts are trimmed, blank ones are skipped, and a single space goes between
            // them. Example: ("  Pay ", "Double tap") gives "Pay Double tap", and two blanks give
            // an empty string.
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(automationText))
            {
                sb.Append(automationText.Trim());
            }
            if (!string.IsNullOrWhiteSpace(helpText))
            {
                if (sb.Length > 0)
                {
                    sb.Append(' ');
                }
                sb.Append(helpText.Trim());
            }
            return sb.ToString();
        }

        public static void SetAdaFocus(Android.Views.View control, bool delay)
        {
            if (control == null)
            {
                throw new ArgumentException(nameof(control));
            }
            if (delay)
            {
                // The delayed path waits on a pool thread and is not awaited, so callers continue
                // at once; the events themselves are sent on the UI thread.
                Task.Run(async () =>
                {
                    // The focus events are sent 500 ms after the call.
                    await Task.Delay(500);

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        control.SendAccessibilityEvent(EventTypes.ViewFocused);
                        control.SendAccessibilityEvent(EventTypes.ViewFocused);
                    });
                });
            }
            else
            {
                control.SendAccessibilityEvent(EventTypes.ViewFocused);
                control.SendAccessibilityEvent(EventTypes.ViewFocused);
            }
        }
    }
}
