/*
 * When the page appears, builds the disclosure HTML for its web view and then sets accessibility
 * focus. The HTML combines localized text, a font taken from the SecondaryContentWebView style,
 * and one agreement link ending in an exit-notice icon. It is loaded with the device base URL so
 * that relative files such as the icon and the .otf font can resolve. Taps on links other than
 * file URIs are cancelled and passed to the navigation provider.
 */
using System.Linq;
using System.Text;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.SyvarenAuth;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.SyvarenAuth
{
    [XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class OtpDeliveryMethodSelectionPage : BaseModalPage
    {
        /// <summary>
        /// Resolved before InitializeComponent and read each time the content is built.
        /// </summary>
        private readonly ILanguageProvider languageProvider;

        public OtpDeliveryMethodSelectionPage()
        {
            languageProvider = AppContainer.Resolve<ILanguageProvider>();
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            LoadOTPAgreementAndDisclossureContent();

            SetAdaFocusOnBaseElements(true);
        }

        private void LoadOTPAgreementAndDisclossureContent()
        {
            IDeviceBaseUrlProvider deviceBaseUrlProvider = AppContainer.Resolve<IDeviceBaseUrlProvider>();
            var style = Application.Current.Resources["SecondaryContentWebView"] as Style;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");
            // With the style present, the body gets #333333 text, fixed positioning and an
            // optional font size. Without it, the body gets #666666 text and no font rules.
            if (style != null)
            {
                Setter font = style.Setters?.FirstOrDefault((s) => s.Property?.PropertyName == "FontFamily");
                if (!string.IsNullOrWhiteSpace(font?.Value?.ToString()))
                {
                    stringBuilder.Append("<style type=text/css> @font-face { font-family: ").Append(font.Value.ToString()).Append("; src: url( '").Append(font.Value.ToString()).Append(".otf')}");
                    stringBuilder.Append(@"body { font-family: ").Append(font.Value.ToString()).Append("; } a:link { color: #117788; font-weight:500;} </style>");
                }
                // The body's style attribute is left open so a font size can be appended. It is
                // closed when the copy below appends "'>".
                stringBuilder.Append("</head><body style='margin:0px;padding:0px;color:#333333;position:fixed;top:0;");
                Setter fontsize = style.Setters?.FirstOrDefault((s) => s.Property?.PropertyName == "FontSize");
                if (!string.IsNullOrWhiteSpace(fontsize?.Value?.ToString()))
                {
                    // A FontSize value of 14 gives "font-size:14;" in the body style.
                    stringBuilder.Append("font-size:").Append(fontsize.Value.ToString()).Append(";");
                }

            }
            else
            {
                stringBuilder.Append("</head><body style='margin:0px;padding:0px;color:#666666;");
            }
            var secondStringBuilder = new StringBuilder(stringBuilder.ToString());
            secondStringBuilder.Append("'>");
            secondStringBuilder.Append("<section>");
            secondStringBuilder.Append(languageProvider["OTP_DeliveryMethod_Disclosure"]);
            secondStringBuilder.Append("<a href='");
            secondStringBuilder.Append("https://www.bank.example/digital-banking/digital-services/electronic-banking-service-agreement?iid=mob_login_agreement_and_disclosure_EBS");
            secondStringBuilder.Append("'");
            // The aria-label repeats the visible Part2 text, so a screen reader announces the link
            // by that text and not by its address.
            secondStringBuilder.Append(" aria-label='");
            secondStringBuilder.Append(languageProvider["OTP_DeliveryMethod_Disclosure_Part2"]);
            secondStringBuilder.Append("'>");
            secondStringBuilder.Append(languageProvider["OTP_DeliveryMethod_Disclosure_Part2"]);
            secondStringBuilder.Append("<span style='display:inline-block;width:auto;'>");
            // The relative src resolves against the BaseUrl given to the web view source.
            secondStringBuilder.Append("<img style='width:12px;height:12px;' src='exit_notice.png'/>");
            secondStringBuilder.Append("</span>");
            secondStringBuilder.Append("</a>");
            secondStringBuilder.Append("</section>");
            secondStringBuilder.Append("</body></html>");
            // Without the base URL, the relative icon and font file references could not be found.
            DisclosureNotes.Source = new HtmlWebViewSource { Html = secondStringBuilder.ToString(), BaseUrl = deviceBaseUrlProvider.GetBaseUrl() };
        }

        // Called in XAML
        async void DisclosureNotes_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // File URIs, such as local resources loaded through the base URL, stay in the web
            // view. Any other link is opened through the navigation provider.
            if (new System.Uri(e.Url).IsFile)
            {
                return;
            }

            e.Cancel = true;

            await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url);
        }
    }
}
