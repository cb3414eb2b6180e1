/*
 * Shows a localized confirmation message with an FAQ link in a web view and sends taps on that
 * link out of the page. On each appearance it rebuilds the HTML and sets it with a device base
 * URL. The FontFamily and FontSize setters of the SecondaryContentWebView application style become
 * the page's CSS. The navigating handler hands absolute non-file URLs to the navigation provider.
 */
using Autofac;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels;
using System;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.TermIt
{
    public partial class TermItPlanSuccessPage : BasePage
    {
        public TermItPlanSuccessPage()
        {
            InitializeComponent();
        }
        public override void Appearing()
        {
            var Language = AppContainer.Resolve<ILanguageProvider>();
            var baseUrlProvider = AppContainer.Resolve<IDeviceBaseUrlProvider>();

            // With no Application.Current the style is null, both style blocks below are skipped,
            // and default fonts apply.
            Style? thankfordisputestyle = Application.Current?.Resources["SecondaryContentWebView"] as Style;
            var styleString = new StringBuilder();
            styleString.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");
            if (thankfordisputestyle != null)
            {
                // Only the first FontFamily setter is read; the whole style element, link colour
                // rule included, is written only when its value is not blank.
                var fontFamilysetter = thankfordisputestyle.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                if (!string.IsNullOrWhiteSpace(fontFamilysetter?.Value?.ToString()))
                {
                    // The family name doubles as the font file name, so a value of Sans yields
                    // font-family: Sans with src url('Sans.otf'), resolved against the base URL.
                    styleString.Append("<style type=text/css> @font-face { font-family: ").Append(fontFamilysetter.Value.ToString()).Append("; src: url( '").Append(fontFamilysetter.Value.ToString()).Append(".otf')}");
                    styleString.Append("body { font-family: ").Append(fontFamilysetter.Value.ToString()).Append("; } a:link { color: #117788;font-weight:700; } </style>");
                }
            }
            // The body style attribute is left open so the optional font size can be added inside
            // it before it is closed.
            styleString.Append("</head><body style='margin:0px;padding:0px;color:#767676;");
            if (thankfordisputestyle != null)
            {
                Setter? bodySetter = thankfordisputestyle.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontSize");
                if (!string.IsNullOrWhiteSpace(bodySetter?.Value?.ToString()))
                {
                    // The setter value is copied with no unit, so a FontSize of 14 becomes
                    // font-size:14;.
                    styleString.Append("font-size:").Append(bodySetter.Value.ToString()).Append(';');
                }
            }
            styleString.Append("'>");
            styleString.Append("<section>").Append(Language["TermIt_SuccessPage_ReviewLabel"]).Append("<a href='")
                .Append("https://www.bank.example/help/products-services/credit-cards/termit?iid=mob_termit_faq")
                .Append("' aria-label='").Append(Language["TermIt_SuccessPage_Faqs_ADA"]).Append("'>")
                .Append(Language["TermIt_SuccessPage_Faqs"])
                .Append("<span style='display:inline-block;width:auto;'>&nbsp;<img style='width:12px;height:12px;' src='exit_notice.png' alt=''/>&nbsp;.</span>")
                .Append("</a>")
                .Append("</section>");
            styleString.Append("</body></html>");

            SuccessPageLink.Source = new HtmlWebViewSource
            {
                Html = styleString.ToString(),
                BaseUrl = baseUrlProvider.GetBaseUrl(),
            };
        }
        private async void SuccessPage_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // A relative or malformed URL is left to the web view.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
            {
                return;
            }
            // Cancel is set before the await because the handler returns to the web view at its
            // first await, and a later change would not stop the navigation.
            e.Cancel = true;
            await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url, false, null, null);
        }
    }
}
