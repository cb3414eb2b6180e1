/*
 * Sets up custom accessibility node info for a LinkButton's native view. When its
 * AccessibilityRole is Header, the node loses its class name, is made non-clickable and has the
 * click action removed, so assistive tools present it as a heading rather than a button.
 */
using Android.OS;
using Android.Views;
using Android.Views.Accessibility;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Droid.Renderers
{

    class CustomLinkButtonAccessibilityDelegate : View.AccessibilityDelegate
    {
        LinkButton _linkButton;

        public CustomLinkButtonAccessibilityDelegate(LinkButton linkButton)
        {
            _linkButton = linkButton;
        }

        public override void OnInitializeAccessibilityNodeInfo(View host, AccessibilityNodeInfo info)
        {
            base.OnInitializeAccessibilityNodeInfo(host, info);


            if (_linkButton != null && _linkButton?.AccessibilityRole == AccessibilityTraits.Header)
            {
                info.ClassName = string.Empty;
                info.Clickable = false;
                info.RemoveAction(AccessibilityNodeInfo.AccessibilityAction.ActionClick);
            }
        }
    }
}
