using Android.Content;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Webkit;
using AWebView = Android.Webkit.WebView;
using AWebViewClient = Android.Webkit.WebViewClient;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;
using Newtonsoft.Json;


[assembly: ExportRenderer(typeof(CustomWebViewWidgetViewer), typeof(CustomWebViewWidgetViewerRenderer))]

namespace PeltaLio.Droid.Renderers
{
    public class CustomWebViewWidgetViewerRenderer : WebViewRenderer
    {
        /// <summary>
        /// URLs with this prefix are signals from the page, never pages to load; the OAuth tag
        /// below extends it.
        /// </summary>
        private const string MX_URL_TAG = "mx://";
        private const string OAUTH_REQUEST_URL_TAG = MX_URL_TAG + "connect/oauthRequested";
        private const string QUERY_PARAM_TAG = "metadata";
        private const string MX_URL_SCHEME = "ui_message_webview_url_scheme";

        private class CustomWebViewWidgetViewerClient : AWebViewClient
        {
            CustomWebViewWidgetViewer _webView;
            /// <summary>
            /// True only for child views created for popups: every non-null URL then leaves the app
            /// instead of loading.
            /// </summary>
            private bool _isRedirect;

            public CustomWebViewWidgetViewerClient(CustomWebViewWidgetViewer webView, bool isRedirect)
            {
                _webView = webView;
                _isRedirect = isRedirect;
            }

            public override bool ShouldOverrideUrlLoading(AWebView view, IWebResourceRequest request)
            {
                var url = request?.Url;
                // Runs before any branch, so every navigation attempt counts as activity; the
                // null-conditional covers popup clients built with no element.
                _webView?.RenewSession();
                if (_isRedirect && url != null)
                {
                    var intent = new Intent(Intent.ActionView);
                    intent.SetData(Android.Net.Uri.Parse(url.ToString()));
                    view.Context.StartActivity(intent);
                    return true;
                }

                if (url != null)
                {
                    if (url.ToString().StartsWith(MX_URL_TAG))
                    {
                        if (url.ToString().StartsWith(OAUTH_REQUEST_URL_TAG))
                        {
                            // The metadata query parameter holds a JSON object whose Url property
                            // is the address to open.
                            var model = JsonConvert.DeserializeObject<OAuthRedirectUrl>(url.GetQueryParameter(QUERY_PARAM_TAG));

                            if (model?.Url is string oAuthRedirectUrl)
                            {
                                var intent = new Intent(Intent.ActionView);
                                var redirectUrl = oAuthRedirectUrl.Replace("ui_message_webview_url_scheme=mx", "ui_message_webview_url_scheme=peltaliobanking://");
                                intent.SetData(Android.Net.Uri.Parse(redirectUrl));
                                view.Context.StartActivity(intent);
                            }
                        }

                        return true;
                    }
                }

                // False lets the WebView load ordinary URLs itself.
                return false;
            }

            private class OAuthRedirectUrl
            {
                public string Url { get; set; }
            }
        }

        private class CustomChromeClient : WebChromeClient
        {
            /// <summary>
            /// Called for window.open and target links only because multiple-window support is
            /// enabled in OnElementChanged.
            /// </summary>
            public override bool OnCreateWindow(AWebView view, bool isDialog, bool isUserGesture, Message resultMsg)
            {
                var childView = new AWebView(view.Context);
                // The message carries the transport; the child must be assigned to it before
                // SendToTarget so the new window's page loads into the child.
                var transport = ((AWebView.WebViewTransport)resultMsg.Obj);
                view.AddView(childView);
                transport.WebView = childView;
                resultMsg.SendToTarget();

                // Redirect mode with no element: any navigation in the popup goes to an external
                // activity.
                childView.SetWebViewClient(new CustomWebViewWidgetViewerClient(null, true));
                return true;
            }
        }

        public CustomWebViewWidgetViewerRenderer(Context context) : base(context)
        {
        }


        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            // Configures only when the new element is the custom viewer and the native WebView
            // exists.
            if (e?.NewElement is CustomWebViewWidgetViewer element && Control != null)
            {
                Control.Settings.SetSupportMultipleWindows(true);
                Control.Settings.JavaScriptCanOpenWindowsAutomatically = true;
                Control.Settings.JavaScriptEnabled = true;
                Control.SetWebViewClient(new CustomWebViewWidgetViewerClient(element, false));
                Control.SetWebChromeClient(new CustomChromeClient());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (Control != null)
            {
                // Clears cache, pauses, detaches from the parent and removes popup children added
                // in OnCreateWindow before Destroy, then lets the base dispose.
                Control.ClearCache(true);
                Control.OnPause();
                var parent = (ViewGroup)Control.Parent;
                if (parent != null)
                {
                    parent.RemoveView(Control);
                }
                ((ViewGroup)Control).RemoveAllViews();
                Control.Destroy();
            }

            base.Dispose(disposing);
        }
    }
}
