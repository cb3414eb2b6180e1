/*
 * Page that fills two web views with HTML built in code. One holds a disclosure body styled from
 * the SecondaryContentWebView style; the other holds a learn-more link label styled from the
 * PrimaryContentLabel style, with an exit icon after the text. Both pages are built once in the
 * constructor after the language provider is resolved, because both builders read localized
 * strings from it. A navigating handler cancels the web view's own load for absolute non-file URLs
 * and opens them through the navigation provider instead.
 */
using System;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpenDigitalInvestingAccountPage : BasePage
    {
        private readonly ILanguageProvider _languageProvider;
        public OpenDigitalInvestingAccountPage()
        {
            InitializeComponent();

            // This must be resolved before the two builder calls below, which index it for their
            // content.
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            CeteraDisclosureHtmlWebview.Source = new HtmlWebViewSource { Html = RetrieveCeteraDisclosureHtml() };

            DigitalInvestingLearnMoreWebView.Source = new HtmlWebViewSource { Html = RetrieveLearnMoreHtmlContent() };
        }
        private string RetrieveCeteraDisclosureHtml()
        {
            var content = new StringBuilder();
            content.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            // Font rules are added only when the style has a non-blank FontFamily value; otherwise
            // the style block is written empty.
            if (Application.Current?.Resources["SecondaryContentWebView"] is Style style)
            {
                var fontFamilySetter = style.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                content.Append("<style type=text/css>");
                if (!string.IsNullOrWhiteSpace(fontFamilySetter?.Value?.ToString()))
                {
                    content.Append("@font-face { font-family: ").Append(fontFamilySetter.Value).Append("; src: url( '").Append(fontFamilySetter.Value).Append(".otf')}");
                    content.Append("body { font-family: ").Append(fontFamilySetter.Value).Append("; } body {font-size:14; color:#666666; } a:link {font-size:14; color: #117788; }");
                }
                content.Append("</style>");
            }

            content.Append("</head><body style='margin:0px;padding:0px;");
            content.Append("'>").Append(_languageProvider["DigitalInvesting_DisclosureContent"]).Append("</body></html>");
            return content.ToString();
        }

        /// <summary>
        /// Relative URLs and file URLs pass through to the web view. Any other absolute URL, such
        /// as an https link in the content, is cancelled and opened by the navigation provider.
        /// </summary>
        private async void DigitalInvestingHtmlWebview_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // URLs that are not absolute are left to the web view.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var fileUri))
            {
                return;
            }
            if (!fileUri.IsFile)
            {
                e.Cancel = true;
                var navigationService = AppContainer.Resolve<INavigationProvider>();
                await navigationService.OpenUri(e.Url, true);
            }
        }

        private string RetrieveLearnMoreHtmlContent()
        {
            var content = new StringBuilder();
            content.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            // Unlike the disclosure builder, this one writes the style tag itself only when the
            // font family is non-blank. Without that value there is no style block at all, and the
            // label gets none of its color or underline rules.
            if (Application.Current?.Resources["PrimaryContentLabel"] is Style style)
            {
                var fontFamilySetter = style.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                if (!string.IsNullOrWhiteSpace(fontFamilySetter?.Value?.ToString()))
                {
                    content.Append("<style type=text/css> @font-face { font-family: ").Append(fontFamilySetter.Value).Append("; src: url( '").Append(fontFamilySetter.Value).Append(".otf')}");
                    content.Append("body { font-family: ").Append(fontFamilySetter.Value).Append("; } b { font-family: ").Append(fontFamilySetter.Value).Append("; } label { color:#117788; font-size:16; text-decoration: underline;  } </style>");
                }
            }

            content.Append("</head><body style='margin:0px;padding:0px;'><label>");
            content.Append(_languageProvider["DigitalInvesting_Content_Link"]);
            // The two non-breaking spaces keep the icon on the same line as the link text, and the
            // empty alt gives the image no text of its own.
            content.Append("&nbsp;&nbsp;<img style='width:12px;height:12px;' src='exit_notice.png' alt=''/></label>");
            content.Append("</body></html>");
            return content.ToString();
        }
    }
}
