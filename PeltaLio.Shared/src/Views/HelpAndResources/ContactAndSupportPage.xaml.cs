/*
 * Builds HTML for a web view on a support page: a localized unenroll message with a small icon, in
 * the font family from the app's "PrimaryContentLabel" style when one is set. The HTML is built
 * when the page appears and rebuilt on tablets when the display orientation changes. Errors on
 * either path go to App Center instead of being thrown.
 */
using System;
using System.Linq;
using System.Text;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter.Crashes;
using PeltaLio.Shared.CustomControls;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactAndSupportPage : BasePage
    {
        /// <summary>
        /// Starts as the enum default, Unknown, so the first size allocation only records the
        /// orientation.
        /// </summary>
        private DisplayOrientation _previousDisplayOrientation;
        public ContactAndSupportPage()
        {
            InitializeComponent();
        }

        public override void Appearing()
        {
            base.Appearing();

            try
            {
                LoadWebView();
            }
            catch (Exception ex) { Crashes.TrackError(ex); }            
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    // Skips the reload on the first allocation and whenever the orientation is
                    // unchanged.
                    if (_previousDisplayOrientation != DisplayOrientation.Unknown && (DeviceDisplay.MainDisplayInfo.Orientation != _previousDisplayOrientation))
                    {
                        LoadWebView();
                    }
                }
                // Recorded on every size allocation, so the next check compares against the latest
                // orientation.
                _previousDisplayOrientation = DeviceDisplay.MainDisplayInfo.Orientation;
            }
            catch (Exception ex) { Crashes.TrackError(ex); }
        }

        private void LoadWebView()
        {
            var _languageProvider = AppContainer.Resolve<ILanguageProvider>();

            var html = new StringBuilder();
            html.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");
            var style = Application.Current?.Resources["PrimaryContentLabel"] as Style;
            if (style != null)
            {
                // If no FontFamily setter exists or its value is blank, no style block is written
                // and the web view keeps its default font.
                var font = style.Setters.FirstOrDefault(x => x.Property.PropertyName == "FontFamily");
                if (!string.IsNullOrWhiteSpace(font?.Value?.ToString()))
                {
                    // The font name is both the CSS family and the file stem; "Foo" requests
                    // 'Foo.otf'.
                    html.Append("<style type=text/css> @font-face { font-family: " + font.Value + "; src: url( '" + font.Value + ".otf')}");
                    html.Append("body { font-family: " + font.Value + "; } b { font-family: " + font.Value + "; } label { color: #333333; } </style>");
                }
            }
            html.Append("</head><body style='margin:0px;padding:0px;'><label>");
            html.Append(_languageProvider["ContactUs_UnenrollOnlineAccess"]);
            html.Append("&nbsp;&nbsp;<img style='width:10px;height:10px;' src='exit_notice.png' alt=''/></label>");

            html.Append("</body></html>");

            UnenrollOnlineAccessWebView.Source = new HtmlWebViewSource() { Html = html.ToString() };
        }
    }
}
