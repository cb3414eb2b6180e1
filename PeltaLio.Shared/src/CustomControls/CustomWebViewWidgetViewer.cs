/*
 * Adds a parameterless RenewSession that passes a null sender and null arguments to the inherited
 * handler.
 */
namespace PeltaLio.Shared.CustomControls
{
    public class CustomWebViewWidgetViewer : CustomWebView
    {
        public void RenewSession()
        {
            RenewSession(null, null);
        }
    }
}
