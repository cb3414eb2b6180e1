/*
 * Reports whether any accessibility service is on by asking the system for enabled services of
 * every feedback type.
 */
using Android.AccessibilityServices;
using Android.Content;
using Android.Views.Accessibility;

namespace PeltaLio.Droid.Accessibility
{
    public static class IxtavoAccessibilityHandler
    {
        public static bool IsAccessibilityEnabled(Context context)
        {
            AccessibilityManager manager = (AccessibilityManager)context.GetSystemService(Context.AccessibilityService);
            var count = manager?.GetEnabledAccessibilityServiceList(FeedbackFlags.AllMask)?.Count;
            // A null manager or list makes count a null int?, and null > 0 is false.
            return count > 0;
        }
    }
}
