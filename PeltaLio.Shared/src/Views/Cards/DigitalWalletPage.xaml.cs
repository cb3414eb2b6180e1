/*
 * Builds a small HTML page holding one "learn more" link and loads it into a web view, then sends
 * taps on that link outside the view. The constructor builds the HTML once, so its label text
 * comes from the language provider at construction time. Font family and size come from the
 * "SecondaryContentWebView" application style when it exists; otherwise the body gets a grey text
 * colour. The navigating handler lets file URIs load and cancels every other navigation, passing
 * the URL to the navigation provider.
 */
using Autofac;
using PeltaLio.Shared.Enums;
using System.Linq;
using System.Text;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Style = Xamarin.Forms.Style;
using PeltaLio.Shared.ViewModels.Cards;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class DigitalWalletPage : BasePage
    {
        public DigitalWalletPage()
        {
            InitializeComponent();
            DigitalWalletLinkContent();
        }

        public override void Appearing()
        {
            accountNameLabel.SetAdaFocus(false);
            base.Appearing();
        }

        private void DigitalWalletLinkContent()
		{
			var languageProvider = AppContainer.Resolve<ILanguageProvider>();
			var baseUrl = AppContainer.Resolve<IDeviceBaseUrlProvider>();
			var sb = new StringBuilder();
			// The viewport meta sets the page to device width and caps zoom at scale 1.
			sb.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

			// font families and sizes
			var fontStyle = Application.Current?.Resources["SecondaryContentWebView"] as Style;
			if (fontStyle != null)
			{
				// FirstOrDefault returns null when the style has no FontFamily setter, and the
				// null-conditional check below then skips the whole style block.
				var fontFamily = fontStyle.Setters?.FirstOrDefault(s => s.Property?.PropertyName == "FontFamily");
				if (!string.IsNullOrWhiteSpace(fontFamily?.Value?.ToString()))
				{
					// The font source is the family name plus ".otf", resolved against the BaseUrl
					// set below; a family "Foo" loads "Foo.otf".
					sb.Append("<style type=text/css> @font-face { font-family: ").Append(fontFamily.Value.ToString()).Append("; src: url( '").Append(fontFamily.Value.ToString()).Append(".otf')}");
					sb.Append("body { font-family: ").Append(fontFamily.Value.ToString()).Append("; } a:link { color: #117788; font-weight:500; } </style>");
				}

				sb.Append("</head>");
				// The body style attribute is left open so a font size can be added; the "'>"
				// appended below closes it.
				sb.Append("<body style='margin:0px;padding:0px;");

				var fontSize = fontStyle.Setters?.FirstOrDefault(s => s.Property?.PropertyName == "FontSize");
				if (!string.IsNullOrWhiteSpace(fontSize?.Value?.ToString()))
				{
					// The setter value is appended without a unit, so a size of 14 becomes
					// "font-size:14;".
					sb.Append("font-size:").Append(fontSize.Value.ToString()).Append(';');
				}
			}
			else
			{
				sb.Append("</head>" + "<body style='margin:0px;padding:0px;color:#666666;");
			}

			sb.Append("'>")
				.Append("<section>")
				.Append("<a href='").Append("https://www.bank.example/digital-banking/transfer-money-and-pay/mobile-pay?iid=mob").Append("' aria-label='").Append(languageProvider["Digital_Wallet_LearnMore_Text"]).Append("'>")
				.Append("<span style='margin-right:5px;'>").Append(languageProvider["Digital_Wallet_LearnMore_Text"]).Append("</span>")
				.Append("<span style='display:inline-block;width:auto;'><img style='width:12px;height:12px;' src='exit_notice.png' alt=''/></span>")
				.Append("</a>")
				.Append("</section>")
				.Append("</body></html>");

			// BaseUrl lets relative references such as exit_notice.png and the .otf font resolve.
			DigitalWalletLearnMore.Source = new HtmlWebViewSource { Html = sb.ToString(), BaseUrl = baseUrl.GetBaseUrl() };
		}

		private async void LinkNavigating(object sender, WebNavigatingEventArgs e)
		{
			var uri = new System.Uri(e.Url);
			// File URIs pass through so the web view can load its own content.
			if (uri.IsFile) return;
			e.Cancel = true;
			await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url);
		}
	}
}
