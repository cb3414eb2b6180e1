/*
 * Renders three HTML fragments from the bound OverdraftGraceViewModel into auto-height web views.
 * Each fragment is wrapped in a small HTML document whose font and size come from a named
 * application style. The content loads each time the page appears, and again on tablets when the
 * display orientation has changed since the previous size allocation. Taps on non-file links are
 * cancelled in the web view and opened through the navigation provider, and an analytics event is
 * recorded when the link matches one of two configured learn-more URLs. Exceptions in these paths
 * go to App Center Crashes instead of propagating.
 */
using Microsoft.AppCenter.Crashes;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.ViewModels.Accounts;
using System;
using System.Linq;
using System.Text;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OverdraftGracePage : BasePage
    {
        /// <summary>
        /// Resolved once in the constructor; LinkNavigating reads the two learn-more URLs from it
        /// on every tap.
        /// </summary>
        readonly IAppSettingsProvider _appSettingsProvider;

        /// <summary>
        /// Orientation recorded at the last size allocation. While it is Unknown, an allocation
        /// only records the current orientation and does not reload.
        /// </summary>
        private DisplayOrientation _previousDisplayOrientation;

        public OverdraftGracePage()
        {
            InitializeComponent();
            _appSettingsProvider = AppContainer.Resolve<IAppSettingsProvider>();
        }

        /// <summary>
        /// Rebuilds all three web views on every appearance, so they pick up the view model's
        /// current strings; any failure while building the HTML is reported to Crashes rather than
        /// thrown.
        /// </summary>
        public override void Appearing()
        {
            base.Appearing();
            try
            {
                LoadWebViews();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);
                // Tablets only: reload when the orientation differs from the recorded one. For
                // example, Portrait then Landscape reloads, while a second Landscape allocation
                // does not. Phones never reload here.
                if (Device.Idiom == TargetIdiom.Tablet && _previousDisplayOrientation != DisplayOrientation.Unknown)
                {
                    if (DeviceDisplay.MainDisplayInfo.Orientation != _previousDisplayOrientation)
                    {
                        LoadWebViews();
                    }
                }
                // Recorded after the comparison so the next allocation compares against this one.
                _previousDisplayOrientation = DeviceDisplay.MainDisplayInfo.Orientation;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        private void LoadWebViews()
        {
            // Does nothing until the binding context is an OverdraftGraceViewModel. The first two
            // fragments use the primary style and the third uses the secondary one.
            if(this.BindingContext is OverdraftGraceViewModel viewModel)
            {
                LoadWebContent(OverdraftGrace_LearnMore_Card1_Paragraph2, viewModel.OverdraftGrace_LearnMore_Card1_Paragraph2, "PrimaryContentWebView");
                LoadWebContent(OverdraftGrace_LearnMore_Card4_Details, viewModel.OverdraftGrace_Card4_Detail, "PrimaryContentWebView");
                LoadWebContent(OverdraftGrace_LearnMore_Card5_Details, viewModel.OverdraftGrace_LearnMore_Card5, "SecondaryContentWebView");
            }
        }

        private void LoadWebContent(CustomWebViewAutoHeight webview, string content, string styleName = "PrimaryContentWebView")
        {
            var deviceBaseUrlProvider = AppContainer.Resolve<IDeviceBaseUrlProvider>();
            string htmlHeader = "<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>";
            if (Application.Current?.Resources[styleName] is Style fontStyle)
            {
                var fontFamilySetter = fontStyle.Setters?.FirstOrDefault(s => s.Property?.PropertyName == "FontFamily");

                if (!string.IsNullOrWhiteSpace(fontFamilySetter?.Value?.ToString()))
                {
                    htmlHeader += "<style type=text/css> @font-face { font-family: " + fontFamilySetter.Value +
                                    "; src: url( '" + fontFamilySetter.Value +
                                    ".otf')}";
                    htmlHeader += "body { font-family: " + fontFamilySetter.Value +
                                    "; } a:link { color: #117788; font-weight:500;} </style>";
                }

                // The body's style attribute is left open here so that the optional font-size and
                // the closing quote appended later land inside it.
                htmlHeader += "</head><body style='margin:0px;padding:0px;color:#333333;";
                var fontSizeSetter = fontStyle.Setters?.FirstOrDefault(s => s.Property?.PropertyName == "FontSize");
                if (!string.IsNullOrWhiteSpace(fontSizeSetter?.Value?.ToString()))
                {
                    htmlHeader += "font-size:" + fontSizeSetter.Value + ";";
                }
            }
            else
            {
                htmlHeader += "</head><body style='margin:0px;padding:0px;color:#666666;";
            }

            StringBuilder headerBuilder = new StringBuilder(htmlHeader);
            // Closes the style attribute and the body tag, then inserts content as raw markup.
            headerBuilder.Append("'>").Append(content).Append("</body></html>");

            // BaseUrl lets relative references such as the font file resolve from the device's
            // base location.
            webview.Source = new HtmlWebViewSource()
            {
                Html = headerBuilder.ToString(),
                BaseUrl = deviceBaseUrlProvider.GetBaseUrl()
            };            
        }

        /// <summary>
        /// File URLs load in the web view, and every other URL is cancelled and handed to the
        /// navigation provider. new Uri throws on a relative or malformed URL; the catch reports
        /// it, and the navigation is left uncancelled.
        /// </summary>
        private async void LinkNavigating(object sender, WebNavigatingEventArgs e)
        {
            try
            {             
                if (new Uri(e.Url).IsFile)
                {
                    return;
                }
                else
                {
                    // Set before the first await, because the handler returns to the web view at
                    // that point.
                    e.Cancel = true;
                    string overdraftGraceLearnMoreURL = _appSettingsProvider.GetSetting<string>(AppSettingName.GraceOverdraftLearnMoreUrl);
                    string overdraftLearnMoreURL = _appSettingsProvider.GetSetting<string>(AppSettingName.HowToEnrollOverdraftProtectionUrl);

                    // Only these two configured URLs are tracked, and the label records which one
                    // matched. Other links open without an analytics event.
                    if (e.Url == overdraftGraceLearnMoreURL || e.Url == overdraftLearnMoreURL)
                    {
                        string LabelText = e.Url == overdraftGraceLearnMoreURL ? "navigation-accounts|learn more about overdraft grace" : "navigation-accounts|learn more about overdraft protection";

                        AnalyticsServiceProvider.TrackActionForLinkClick(LabelText, string.Empty, "navigation-accounts|examplebank overdraft grace", "OverdraftGrace", null);
                    }

                    var navigationProvider = AppContainer.Resolve<INavigationProvider>();
                    await navigationProvider.OpenUri(e.Url);
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }
    }
}
