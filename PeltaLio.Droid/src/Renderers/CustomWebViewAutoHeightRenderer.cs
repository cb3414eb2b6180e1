/*
 * WebView renderer for CustomWebViewAutoHeight that sizes the Forms element to fit the loaded page
 * and hands link navigation to Forms. It installs CustomWebViewClient, which reports every URL
 * request through the element's Navigating event instead of loading it. After each page finishes,
 * the client sets the element's HeightRequest to the WebView's content height.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Views;
using System;
using System.Timers;
using Android.App;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using System.Threading.Tasks;

[assembly: ExportRenderer(typeof(CustomWebViewAutoHeight), typeof(PeltaLio.Droid.Renderers.CustomWebViewAutoHeightRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomWebViewAutoHeightRenderer : WebViewRenderer
    {
        public CustomWebViewAutoHeightRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            Control?.SetWebViewClient(new CustomWebViewClient(this));
        }

        public class CustomWebViewClient : WebViewClient
        {
            readonly CustomWebViewAutoHeightRenderer _clientWebViewRenderer;

            public CustomWebViewClient(CustomWebViewAutoHeightRenderer webViewRenderer)
            {
                _clientWebViewRenderer = webViewRenderer;
            }

            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, IWebResourceRequest request)
            {
                string url = request?.Url?.ToString();
                var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
                // Returning true stops the WebView from loading the URL itself, so Navigating
                // handlers decide what happens.
                _clientWebViewRenderer.ElementController.SendNavigating(args);
                return true;
            }

            public override async void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                var webView = _clientWebViewRenderer?.Element;
                var clientWebView = webView as CustomWebViewAutoHeight;
                if (clientWebView != null && view != null)
                {
                    // Collapsing to 0 first and reading ContentHeight 200 ms later lets the
                    // element shrink as well as grow to fit the new page.
                    clientWebView.HeightRequest = 0;
                    await Task.Delay(200);
                    clientWebView.HeightRequest = view.ContentHeight;
                }
            }
        }
    }
}
