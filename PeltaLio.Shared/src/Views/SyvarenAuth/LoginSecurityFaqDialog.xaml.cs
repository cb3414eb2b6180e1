/*
 * Builds an HTML page for the dialog's web view from one localized login security FAQ string, with
 * CSS font rules taken from three app-wide XAML styles. The page is rebuilt each time the dialog
 * appears. The Navigating handler lets file URIs and unparseable URLs load inside the web view.
 * Every other absolute URL is cancelled there and handed to the navigation provider. If building
 * the page fails, the error is logged and whatever markup was built so far is shown.
 */
using System;
using System.Linq;
using System.Text;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.SyvarenAuth
{
    [XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class LoginSecurityFaqDialog : BaseDialog
    {
        public LoginSecurityFaqDialog()
        {
            InitializeComponent();

            // InitializeComponent must run first, because Content is only set by the XAML; the
            // result of the base dialog's Inject then replaces it.
            Content = Inject(Content);
        }

        // Called in XAML
        async void LoginSecurityFaq_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Relative or malformed URLs fail TryCreate and load normally, as do file URIs such as
            // local resources.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
            {
                return;
            }

            // Cancelling before the await stops the web view from navigating away from the FAQ
            // itself.
            e.Cancel = true;

            await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url);
        }

        internal override void OnAppearing()
        {
            base.OnAppearing();

            OtpLoginSecurityFaq.Source = new HtmlWebViewSource { Html = RetrieveLoginSecurityFaqContentHtml().ToString() };
        }

        /// <summary>
        /// Returns the builder and not a string. If anything throws, such as the Resources indexer
        /// missing a key, the exception is logged and not rethrown, so the caller gets the partial
        /// or empty markup built up to that point.
        /// </summary>
        private StringBuilder RetrieveLoginSecurityFaqContentHtml()
        {
            StringBuilder stringBuilder = new StringBuilder();
            try
            {
                ILanguageProvider languageProvider = AppContainer.Resolve<ILanguageProvider>();

                var primaryStyle = Application.Current.Resources["PrimaryContentWebView"] as Style;
                var secondaryStyle = Application.Current.Resources["SecondaryContentWebView"] as Style;
                var depositSemiBoldStyle = Application.Current.Resources["DepositSemiBoldWebView"] as Style;
                stringBuilder.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");
                // The style element is written only when all three styles exist and each has a
                // non-blank FontFamily setter. Otherwise the body gets no font rules and uses the
                // web view's defaults.
                if (primaryStyle != null && depositSemiBoldStyle != null && secondaryStyle != null)
                {
                    Setter fontPrimary = primaryStyle.Setters?.FirstOrDefault((s) => s.Property?.PropertyName == "FontFamily");
                    Setter fontBold = depositSemiBoldStyle.Setters?.FirstOrDefault((s) => s.Property?.PropertyName == "FontFamily");
                    Setter fontSecondary = secondaryStyle.Setters?.FirstOrDefault((s) => s.Property?.PropertyName == "FontFamily");
                    // Only the culture's two-letter code is checked, so "es-MX" and "es-ES" both
                    // count as Spanish.
                    var styleUpdatesForSpanishRequired = AppResources.Culture.TwoLetterISOLanguageName == "es";
                    if (!string.IsNullOrWhiteSpace(fontPrimary?.Value?.ToString()) && !string.IsNullOrWhiteSpace(fontBold?.Value?.ToString()) && !string.IsNullOrWhiteSpace(fontSecondary?.Value?.ToString()))
                    {
                        // Each font is declared from a file named after the family. A FontFamily
                        // value of "Foo" gives src url('Foo.otf').
                        stringBuilder.Append("<style type=text/css> @font-face { font-family: ").Append(fontPrimary.Value.ToString()).Append("; src: url( '").Append(fontPrimary.Value.ToString()).Append(".otf')}");
                        stringBuilder.Append(@"body { font-family: ").Append(fontPrimary.Value.ToString()).Append("; } body {font-size:16; color:#333333; }");
                        // The h1.title rule appended here uses size 18 for Spanish and 20 for
                        // other cultures.
                        if (styleUpdatesForSpanishRequired)
                        {
                            stringBuilder.Append("h1.title { font-family: ").Append(fontPrimary.Value.ToString()).Append(@"; } h1.title { font-size:18; color:#000000; margin-bottom:8; font-weight:lighter; }"); 
                        }
                        else
                        {
                            stringBuilder.Append("h1.title { font-family: ").Append(fontPrimary.Value.ToString()).Append(@"; } h1.title { font-size:20; color:#000000; margin-bottom:8; font-weight:lighter; }");
                        }
                        stringBuilder.Append("h2.bold { font-family: ").Append(fontBold.Value.ToString()).Append(@"; } h2.bold {font-size:16; color:#333333; margin-bottom:7; } a:link { color: #117788; }");
                        stringBuilder.Append("h1.title { font-family: ").Append(fontPrimary.Value.ToString()).Append(@"; } h1.title { font-size:20; color:#000000; margin-bottom:8; font-weight:lighter; }");
                        stringBuilder.Append("i { font-family: ").Append(fontSecondary.Value.ToString()).Append(@"; } i { color:#767676; font-size:14; }");
                        stringBuilder.Append("i.transactionLink { font-family: ").Append(fontSecondary.Value.ToString()).Append(@"; } i.transactionLink { font-weight:bold; color:#117788; font-size:16; }");
                        stringBuilder.Append("h3.subheading { font-family: ").Append(fontPrimary.Value.ToString()).Append(@"; } h3.subheading { font-size:12; color:#528400; margin-bottom:0; font-weight:lighter; }</style>"); 
                    }                    
                }
                // The body style attribute is opened and closed in two appends; no inline styles
                // are added between them.
                stringBuilder.Append("</head><body style='margin:0px;padding:0px;");
                stringBuilder.Append("'>");

                // The localized string is inserted as raw HTML, so its markup and class names
                // (title, bold, subheading, transactionLink) meet the rules above.
                stringBuilder.Append(languageProvider["OTP_LoginSecurityFaq"]);

                stringBuilder.Append("</body></html>");
            }
            catch (Exception ex1)
            {
                CrashLogger.TrackError(ex1);
            }

            return stringBuilder;
        }
    }
}
