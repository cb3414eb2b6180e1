/*
 * A CustomWebView whose HeightRequest starts at 1 instead of unset.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls {
    public class CustomWebViewAutoHeight : CustomWebView {
        public CustomWebViewAutoHeight() {
            HeightRequest = 1;
        }
    }
}
