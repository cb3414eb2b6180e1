/*
 * WebView renderer for CustomWebView that configures the native WebView, switches the window's
 * soft-input mode and header image while a web page is shown, and renews the session on touches.
 * OnElementChanged always updates the keyboard mode and header, then applies the settings unless a
 * CustomWebView has AllowTapEvents turned off. Views with AllowTapEvents get a touch listener and
 * a scroll flag that DispatchTouchEvent reads. Dispose returns the window to AdjustPan and picks a
 * header background that matches the display's aspect ratio.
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
using Xamarin.Essentials;
using Android.App;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(CustomWebView), typeof(PeltaLio.Droid.Renderers.CustomWebViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class CustomWebViewRenderer : WebViewRenderer, Android.Views.View.IOnTouchListener
    {
        /// <summary>
        /// Copied from DisableScroll when tap events are allowed; false otherwise.
        /// </summary>
        private bool _isScrollDisabled;

        /// <summary>
        /// Static, so all renderer instances share it, and OnTouch renews the session of the view
        /// with AllowTapEvents that attached most recently.
        /// </summary>
        private static CustomWebView _customWebView;

        public CustomWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            var customWebView = e.NewElement as CustomWebView;

            // Runs before the AllowTapEvents check, so even views that get no other setup switch
            // the keyboard mode.
            SetKeyboardModeAndFlyoutImage();

            // A CustomWebView with AllowTapEvents off keeps the default native settings; other
            // WebView types continue to the setup below.
            if(customWebView != null && !customWebView.AllowTapEvents) { return; }

            if (e.NewElement != null)
            {
                this.Control.Settings.AllowUniversalAccessFromFileURLs = false;
                this.Control.Settings.AllowFileAccessFromFileURLs = true;
                // Only the PDF viewer gets a client that routes links to the Navigating event.
                if (e.NewElement is CustomWebViewPDFViewer)
                {
                    Control.SetWebViewClient(new CustomWebViewClient(this));
                }
                this.Control.SetWebChromeClient(new WebChromeClient());
                this.Control.Settings.JavaScriptEnabled = true;
                this.Control.Settings.DomStorageEnabled = true;
                this.Control.Settings.SetSupportZoom(true);
                this.Control.Settings.DisplayZoomControls = true;

                this.Control.VerticalScrollBarEnabled = false;
                this.Control.Settings.AllowFileAccess = true;
                if (customWebView?.AllowTapEvents == true)
                {
                    _customWebView = customWebView;

                    // Don't show scroll bar after screen transition
                    Control.VerticalScrollBarEnabled = !_customWebView.DisableScroll;

                    _isScrollDisabled = _customWebView.DisableScroll;
                    Control.SetOnTouchListener(this);
                }
            }
        }

        /// <summary>
        /// This method overwrites soft input mode and flyout image
        /// </summary>
        static void SetKeyboardModeAndFlyoutImage()
        {
            // All four conditions must hold: the main page is a FlyoutDetailPage whose detail is a
            // TransparentNavigationPage, which shows a FlyoutContentPage whose content is a
            // BaseWebViewPage.
            if (Xamarin.Forms.Application.Current.MainPage is FlyoutDetailPage flyoutDetailPage &&
                                            flyoutDetailPage.Detail is TransparentNavigationPage trasnparentNavPage &&
                                            trasnparentNavPage?.CurrentPage is FlyoutContentPage flyoutPage &&
                                            flyoutPage?.ContentView is BaseWebViewPage)
            {
                (MainActivity.Instance as Activity)?.Window?.SetSoftInputMode(SoftInput.AdjustResize);
                trasnparentNavPage.BackgroundImageSource = "headerbgDrawable";
            }
        }

        /// <summary>
        /// This prevents the webview from scrolling when touched
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // While scrolling is enabled, the parent is told not to intercept, so the web view
            // keeps the gesture; with DisableScroll set, the parent may take it.
            Parent.RequestDisallowInterceptTouchEvent(!_isScrollDisabled);
            return base.DispatchTouchEvent(e);
        }

        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                _customWebView?.RenewSession(null, null);
            }
            // Returning false leaves the touch to the WebView's normal handling.
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            (MainActivity.Instance as Activity)?.Window?.SetSoftInputMode(SoftInput.AdjustPan);
            RecalculateAndSetBackgroundImage();
        }

        void RecalculateAndSetBackgroundImage()
        {
            DisplayInfo displayInfo = DeviceDisplay.MainDisplayInfo;

            // Only densities above 2 are handled; the divisor is 160 above density 3 and 120
            // otherwise.
            if (displayInfo.Density > 2)
            {
                int dpi = displayInfo.Density > 3 ? 160 : 120;

                // Example: density 3.0 and 1080 by 2160 pixels gives 1080 / 120 = 9, which passes,
                // and 2160 / 120 = 18, which selects headerbg18x9.png.
                if (Math.Round((displayInfo.Width / dpi)).Equals(9))
                {
                    if (Xamarin.Forms.Application.Current.MainPage is FlyoutDetailPage flyoutDetailPage)
                    {
                        double heightRatio = displayInfo.Height / dpi;

                        // A ratio below 17 leaves the background unchanged; 18.5 (2220 pixels
                        // divided by 120) falls into the middle branch.
                        if (heightRatio >= 17 && heightRatio <= 18)
                        {
                            flyoutDetailPage.BackgroundImageSource = "headerbg18x9.png";
                        }
                        else if (heightRatio > 18 && heightRatio < 19)
                        {
                            flyoutDetailPage.BackgroundImageSource = "headerbg18_5x9.png";
                        }
                        else if (heightRatio >= 19)
                        {
                            flyoutDetailPage.BackgroundImageSource = "headerbg19x9.png";
                        }
                    }
                }
            }
        }

        public class CustomWebViewClient : WebViewClient
        {
            readonly CustomWebViewRenderer _clientWebViewRenderer;

            public CustomWebViewClient(CustomWebViewRenderer webViewRenderer)
            {
                _clientWebViewRenderer = webViewRenderer;
            }

            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, IWebResourceRequest request)
            {
                // Returning true below means the WebView never loads the URL itself; Navigating
                // handlers decide what happens.
                string url = request?.Url?.ToString();
                var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
                _clientWebViewRenderer.ElementController.SendNavigating(args);
                return true;
            }

            public override void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                base.OnPageFinished(view, url);
            }
        }
    }
}
