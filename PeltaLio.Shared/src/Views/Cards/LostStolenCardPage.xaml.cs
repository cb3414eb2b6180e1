/*
 * Shows lost or stolen card contact text in a web view, followed by the customer support phone
 * number as a link. The HTML is rebuilt on every Appearing. The navigating handler lets file URIs
 * through and cancels any other navigation. It then opens a tel: URI built again from the support
 * number setting, whichever link was tapped.
 */
using Autofac;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Style = Xamarin.Forms.Style;
using System.Text;
using System.Linq;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class LostStolenCardPage : BasePage
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigator;
        private readonly IAppSettingsProvider _appSettingsProvider;

        public LostStolenCardPage()
        {
            InitializeComponent();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            _navigator = AppContainer.Resolve<INavigationProvider>();
            _appSettingsProvider = AppContainer.Resolve<IAppSettingsProvider>();
        }

        /// <summary>
        /// Rebuilding here picks up the current language text and phone setting each time the page
        /// shows.
        /// </summary>
        public override void Appearing()
        {
            LoadLostAndStolenContent();
        }

        void LoadLostAndStolenContent()
        {
           var sb = new StringBuilder();
			sb.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

			// font families and sizes
			var fontStyle = Application.Current?.Resources["SecondaryContentWebView"] as Style;
			if (fontStyle != null)
			{
				var fontFamily = fontStyle.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
				// The style element is written whenever the style resource exists, and stays empty
				// if it has no font family.
				sb.Append("<style type=text/css>");
				if (!string.IsNullOrWhiteSpace(fontFamily?.Value?.ToString()))
				{
					sb.Append("@font-face { font-family: ").Append(fontFamily.Value.ToString()).Append("; src: url( '").Append(fontFamily.Value.ToString()).Append(".otf')}");
					// Size 14 and the colours are fixed here; any FontSize setter on the style is
					// not used.
					sb.Append("body { font-family: ").Append(fontFamily.Value.ToString()).Append("; } body {font-size:14; color:#666666; } a:link {font-size:14; color: #117788; }");
				}

				sb.Append("</style>");
			}

			sb.Append("</head>");
			sb.Append("<body style='margin:0px;padding:0px;");
			sb.Append("'>")
				.Append(_languageProvider["LostStolenCard_Contact"])
				.Append(" ")
				.Append("<a href='")
				.Append("tel: " + _appSettingsProvider.GetSetting<string>(AppSettingName.CustomerSupportPhoneNumber))
				.Append("' aria-label='")
				.Append("'>")
				.Append(_appSettingsProvider.GetSetting<string>(AppSettingName.CustomerSupportPhoneNumber))
				.Append("</a>")
				.Append(".")
				.Append("</body></html>");

			LostStolenCardContent.Source = new HtmlWebViewSource { Html = sb.ToString() };
        }

        async void LostStolenCardContent_Navigating(object sender, WebNavigatingEventArgs e)
        {
            var uri = new System.Uri(e.Url);
            if (uri.IsFile) return;
            e.Cancel = true;
            // e.Url is ignored, and the tel: URI is rebuilt without the space, so every non-file
            // navigation dials the support number.
            await _navigator.OpenUri("tel:" + _appSettingsProvider.GetSetting<string>(AppSettingName.CustomerSupportPhoneNumber));
        }
    }
}
