/*
 * Code-behind for a page whose XAML web view is handed to the base web view page, shown with full
 * content.
 */
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Payments
{
    public partial class WebViewPage : BaseWebViewPage
    {
        public WebViewPage()
        {
            InitializeComponent();
            // The base class works through CustomWebView, so the XAML element is assigned to it
            // right after InitializeComponent.
            CustomWebView = WebViewElement;
            WebViewFullContent = true;
        }
    }
}
