/*
 * Announces over MessagingCenter whenever a view gains accessibility focus, without changing
 * normal event handling.
 */
using Android.Views;
using Android.Views.Accessibility;
using Xamarin.Forms;

namespace PeltaLio.Droid
{
    public class IxtavoAccessibilityDelegate : Android.Views.View.AccessibilityDelegate
    {
        public override bool OnRequestSendAccessibilityEvent(ViewGroup? host, Android.Views.View? child, AccessibilityEvent? e)
        {
            if (e != null && e.EventType == EventTypes.ViewAccessibilityFocused)
            {
                // Subscribers listen on the AdaFocused message name, with this delegate as sender.
                MessagingCenter.Send<object>(this, Shared.Enums.Messages.AdaFocused.ToString());
            }
            // Always defers to the base, so the event is still sent up the view tree.
            return base.OnRequestSendAccessibilityEvent(host, child, e);
        }
    }
}
