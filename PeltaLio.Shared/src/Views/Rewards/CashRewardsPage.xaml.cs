/*
 * Builds a small HTML page holding a localized "learn more" link and shows it in an embedded web
 * view, with fonts taken from the app-wide PrimaryContentWebView style when that style exists. The
 * page's HTML is built once, in the constructor. When the web view tries to navigate to an
 * absolute, non-file URL, the handler cancels that navigation and passes the URL to the navigation
 * provider instead.
 */
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using System;
using System.Linq;
using System.Text;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Rewards
{
    public partial class CashRewardsPage : BasePage
    {
        public CashRewardsPage()
        {
            InitializeComponent();
            // The web view source is set only here, so the HTML reflects the language and style
            // resources available when the page is constructed.
            LoadFAQWebView();
        }

        private void LoadFAQWebView()
        {
            var langProvider = AppContainer.Resolve<ILanguageProvider>();
            var deviceBaseUrlProvider = AppContainer.Resolve<IDeviceBaseUrlProvider>();
            // The cast yields null when there is no current Application or the resource is not a
            // Style; the check below then skips all font CSS.
            var contentFontFamilly = Application.Current?.Resources["PrimaryContentWebView"] as Style;

            var content = new StringBuilder();
            content.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            if (contentFontFamilly is Style)
            {
                // The first FontFamily setter value serves both as the CSS font-family name and as
                // the .otf file name loaded relative to the base URL.
                var FontFamilyPrimaryContentWebView = contentFontFamilly.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                // FontFamilyPrimaryContentWebViewBold holds the FontSize setter; it is written
                // into the body rule only when a font family was found.
                var FontFamilyPrimaryContentWebViewBold = contentFontFamilly.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontSize");

                if (!string.IsNullOrWhiteSpace(FontFamilyPrimaryContentWebView?.Value?.ToString()))
                {
                    // For a FontFamily value F this produces "@font-face { font-family: F; src:
                    // url( 'F.otf')}".
                    content.Append("<style type=text/css> @font-face { font-family: ").Append(FontFamilyPrimaryContentWebView.Value).Append("; src: url( '").Append(FontFamilyPrimaryContentWebView.Value).Append(".otf')}");
                    content.Append("body { font-family: ").Append(FontFamilyPrimaryContentWebView.Value).Append(";");
                    if (!string.IsNullOrWhiteSpace(FontFamilyPrimaryContentWebViewBold?.Value?.ToString()))
                    {
                        content.Append("font-size:").Append(FontFamilyPrimaryContentWebViewBold.Value).Append(';');
                    }
                    content.Append(" } a:link { color: #117788;font-weight:400;text-decoration:none; } </style>");
                }
            }

            content.Append("</head><body style='margin:0px;padding:0px;color:#55919C;font-style:normal;font-size:14px;");
            content.Append("'>");

            // Learn More
            var url = "https://www.bank.example/personal-banking/rewards/cash-rewards?iid=mob_cash_rewards_learn_more";
            content.Append("<a href='").Append(url).Append("' aria-label='").Append("'>");
            content.Append("<span style='display:inline;width:auto;'>")
                   .Append(langProvider["LearnMoreAboutOurCashRewards"])
                   .Append(" ")
                   .Append("<img style='width:12px;height:12px;' src='exit_notice.png' alt=''/>")
                   .Append("</span>");
            content.Append("</a>");


            content.Append("</body></html>");

            // The BaseUrl from the device provider is what relative references such as
            // exit_notice.png and the .otf font file are resolved against.
            ViewPlanDescription.Source = new HtmlWebViewSource() { Html = content.ToString(), BaseUrl = deviceBaseUrlProvider.GetBaseUrl() };
        }

        private async void ViewPlanLink_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // URLs that are unparseable, relative or file-based keep loading inside the web view;
            // any other URL is cancelled here and opened through the navigation provider.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
                return;

            e.Cancel = true;
            await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url, false);
        }
    }
}
