/*
 * Builds an HTML page of localized text each time the page appears, and shows it in a web view.
 * The font family and size come from the app's "SecondaryContentWebView" style. Taps on absolute,
 * non-file links are taken from the web view and opened through the navigation provider instead.
 */
using System;
using System.Linq;
using System.Text;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Payments
{
    public partial class TapToPayWithVisaPage : BasePage
    {
        public TapToPayWithVisaPage ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// The HTML is rebuilt on every appearance, so language or style changes are picked up.
        /// </summary>
        public override void Appearing ()
        {
            var languageProvider = AppContainer.Resolve<Providers.Language.ILanguageProvider>();
            var html = new StringBuilder ();

            html.Append ("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            // If there is no current application or no matching style, the font and size styling
            // is skipped and the defaults remain.
            var style = Application.Current?.Resources["SecondaryContentWebView"] as Style;
            if (style != null)
            {
                var setter = style.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                if (!string.IsNullOrWhiteSpace(setter?.Value?.ToString()))
                {
                    // The font file is expected next to the page as "<family>.otf".
                    html.Append("<style type=text/css> @font-face { font-family: ").Append(setter.Value).Append("; src: url( '")
                        .Append(setter.Value).Append(".otf')}");
                    html.Append("body { font-family: ").Append(setter.Value).Append("; } a:link { color: #117788; } </style>");
                }
            }

            // The body style attribute stays open so that font-size can be appended, for example a
            // value of 14 gives "font-size:14;", before it is closed.
            html.Append ("</head><body style='margin:0px;padding:0px;color:#767676;");
            if (style != null)
            {
                var setter = style.Setters.FirstOrDefault(s=>s.Property.PropertyName == "FontSize");
                if (!string.IsNullOrWhiteSpace(setter?.Value?.ToString()))
                {
                    html.Append("font-size:").Append(setter.Value).Append(';');
                }
            }

            // Three localized strings are joined, with the middle one as the link text.
            html.Append("'>")
                .Append(languageProvider["TapToPayWithVisaPage_TheEmvSrc"])
                .Append("<a href='")
                .Append("https://www.bank.example/help/deposit-and-card-agreement?iid=mob_click_to_pay_visa_deposit_agreement")
                .Append("'>")
                .Append(languageProvider["TapToPayWithVisaPage_IxtavoDepositAgreement"])
                .Append("</a>").Append(languageProvider["TapToPayWithVisaPage_PleaseSeeIxtavo_End"])
                .Append("</body></html>");

            TheEmvSrcWebView.Source = new HtmlWebViewSource
            {
                Html = html.ToString()
            };
        }

        /// <summary>
        /// This handler is async void because it is an event handler, so any exception from OpenUri
        /// is not returned to the web view.
        /// </summary>
        private async void TheEmvSrcHtmlWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Relative, malformed and file URLs, including the initial HTML load, are left for the
            // web view to handle.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
            {
                return;
            }

            // Cancel must be set before the await, because the web view reads it when the handler
            // first returns.
            e.Cancel = true;
            await AppContainer.Resolve<Providers.INavigationProvider>().OpenUri(e.Url);
        }
    }
}
