/*
 * Abstract base for pages that host a CustomWebView, assigned through the internal property.
 */
using Xamarin.Forms;
using PeltaLio.Shared.CustomControls;

namespace PeltaLio.Shared.Views
{
    public abstract class BaseWebViewPage : BasePage
    {
        internal CustomWebView CustomWebView { get; set; }

        protected BaseWebViewPage()
        {

        }

    }
}
