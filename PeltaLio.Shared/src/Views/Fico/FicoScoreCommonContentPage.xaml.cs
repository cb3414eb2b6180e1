/*
 * Builds the footer HTML for a web view and intercepts that web view's link taps.
 * FooterContentLink resolves providers from AppContainer and writes a head with a viewport meta
 * tag. When the app resources hold a SecondaryContentWebView style, the head also gets CSS from
 * that style's FontFamily and FontSize setters. The body holds two localized paragraphs, each with
 * an external link and an exit icon. FicoScoreLinkWebview_Navigating cancels navigation to
 * absolute non-file URLs and passes them to the navigation provider with an exit notice.
 */
using System;
using System.Linq;
using System.Text;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;

using Autofac;

namespace PeltaLio.Shared.Views.Fico
{
    public partial class FicoScoreCommonContentPage : BasePage
    {
        public FicoScoreCommonContentPage()
        {
            InitializeComponent();
        }


        public string FooterContentLink()
        {

            var languageProvider = AppContainer.Resolve<ILanguageProvider>();
            var devicebaseurl = AppContainer.Resolve<IDeviceBaseUrlProvider>();

            var sb = new StringBuilder();

            sb.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");


            // With no current Application, the null-conditional yields null and the whole style
            // block is omitted.
            var resourceStyleHeader = Xamarin.Forms.Application.Current?.Resources["SecondaryContentWebView"] as Style;
            if (resourceStyleHeader != null)
            {
                // Setters are matched by bindable property name. A missing setter leaves the
                // variable null, and the checks below treat that like an empty value.
                var fontFamily = resourceStyleHeader.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                var fontSize = resourceStyleHeader.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontSize");

                sb.Append("<style type=text/css>");

                if (!string.IsNullOrWhiteSpace(fontFamily?.Value?.ToString()))
                {
                    // The value names both the CSS family and a font file. For example, a value of
                    // Sans gives font-family: Sans and src url('Sans.otf').
                    sb.Append("@font-face { font-family: ").Append(fontFamily.Value).Append("; src: url( '").Append(fontFamily.Value).Append(".otf')}");
                    sb.Append("body { font-family: ").Append(fontFamily.Value).Append("; } a:link { color: #117788;font-weight:500; }");
                }

                if (!string.IsNullOrWhiteSpace(fontSize?.Value?.ToString()))
                {
                    // The setter value is written as-is, so 14 becomes font-size:14.
                    sb.Append("body { font-size:").Append(fontSize.Value).Append("; }");
                }

                sb.Append("</style>");
            }

            sb.Append("</head>");
            sb.Append("<body style='margin:0px;padding:0px;color:#767676;'>");

            //paragraph part 1
            sb.Append("<section>");
            sb.Append(languageProvider["Fico_CommonScorePage_AnnualCreditReportDescription"]);
            // The aria-label gives screen readers a localized description, while the visible link
            // text stays the raw address.
            sb.Append("<a href='").Append("http://www.annualcreditreport.com").Append("' aria-label='").Append(languageProvider["Fico_CommonScorePage_AnnualCreditReportLink_ADA"]).Append("'>");
            sb.Append("http://www.annualcreditreport.com");
            // The exit icon is a relative image with an empty alt. It sits in an inline-block span
            // padded with non-breaking spaces.
            sb.Append("<span style='display:inline-block;width:auto;'>&nbsp;<img style='width:10px;height:10px;' src='exit_notice.png' alt=''/>&nbsp;</span>");
            sb.Append("</a>");
            sb.Append("</br>");
            sb.Append("</br>");

            //paragraph part 2
            sb.Append(languageProvider["Fico_CommonScorePage_ConsumerFinanceDescriptionPart1"]);
            sb.Append("<a href='").Append("http://www.consumerfinance.gov/learnmore").Append("' aria-label='").Append(languageProvider["Fico_CommonScorePage_ConsumerFinanceLink_ADA"]).Append("'>");
            sb.Append("http://www.consumerfinance.gov/learnmore");
            sb.Append("<span style='display:inline-block;width:auto;'>&nbsp;<img style='width:10px;height:10px;' src='exit_notice.png' alt=''/></span>");
            sb.Append("</a>&nbsp;");
            sb.Append(languageProvider["Fico_CommonScorePage_ConsumerFinanceDescriptionPart2"]);
            sb.Append("</section>");

            sb.Append("</body></html>");


            return sb.ToString();
        }

        private async void FicoScoreLinkWebview_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Relative, unparseable or file URLs return without cancelling, so the web view loads
            // them itself. Only absolute non-file URLs are redirected.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
                return;

            var navigationProvider = AppContainer.Resolve<INavigationProvider>();

            // Set before the await, as the web view reads it when this handler first returns.
            e.Cancel = true;
            // OpenUri receives the original string rather than the parsed Uri. showExitNotice asks
            // for the exit notice before the app leaves.
            await navigationProvider.OpenUri(e.Url, showExitNotice: true);
        }
    }
}
