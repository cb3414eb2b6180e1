/*
 * Builds an HTML page for the statements enrollment learn-more web view from three localized
 * strings. It uses the FontFamily of the SecondaryContentWebView application style when that
 * resource is a Style. The second string is wrapped in a link followed by an exit-notice icon, and
 * the third is shown bold. LearnMore_Navigating redirects any absolute non-file link to a
 * configured URL.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using System;
using System.Linq;
using System.Text;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatementEnrollPage : BasePage
    {
        public StatementEnrollPage()
        {
            InitializeComponent();
        }

        public override void Appearing()
        {
            // Strings are looked up by key on every appearance, so a language change shows when
            // the page reappears.
            var languageProvider = AppContainer.Resolve<ILanguageProvider>();

            StringBuilder htmlHeader = new StringBuilder();
            htmlHeader.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");
            // Only the font family comes from the style. Unlike OverdraftGracePage, no font size
            // is applied, and the text colour is fixed whether or not the style exists.
            if (Application.Current?.Resources["SecondaryContentWebView"] is Style fontStyle)
            {
                var fontFamilySetter = fontStyle.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");

                if (!string.IsNullOrWhiteSpace(fontFamilySetter?.Value?.ToString()))
                {
                    htmlHeader.Append("<style type=text/css> @font-face { font-family: " + fontFamilySetter.Value +
                                    "; src: url( '" + fontFamilySetter.Value +
                                    ".otf')}")
                                .Append("body { font-family: " + fontFamilySetter.Value +
                                    "; } b { font-family: " + fontFamilySetter.Value +
                                    "; } a:link { color: #117788; } </style>");
                }
            }

            // Opens the body's style attribute, which the next append closes.
            htmlHeader.Append("</head><body style='margin:0px;padding:0px;color:#767676;");

            htmlHeader.Append("'>")
                      .Append(languageProvider["Statements_Enroll_Page_Body_Part1"]);

                        // The link text is the second localized string followed by a non-breaking
                        // space and a 10x10 exit-notice icon.
                        htmlHeader.Append("<p>")
                      .Append("<a href='" + "https://www.examplebank.example/digital-banking/online-statements?iid=mob_statements_learn_more" + "'>")
                      .Append(languageProvider["Statements_Enroll_Page_Body_Part2"])
                      .Append("&nbsp;")
                      .Append("<img style='width:10px;height:10px;' src='exit_notice.png' alt=''/>")
                      .Append("</a></p>");

            // The third localized string is rendered bold in the same grey as the body.
            htmlHeader.Append("<p>")
                      .Append("<span style='color:#767676;'><strong>")
                      .Append(languageProvider["Statements_Enroll_Page_Body_Part3"])
                      .Append("</strong></p>")
                      .Append("</span>");
            htmlHeader.Append("</body></html>");

            // Assigned with no BaseUrl, unlike the sources in OverdraftGracePage.
            LearnMoreHtmlWebView.Source = new HtmlWebViewSource()
            {
                Html = htmlHeader.ToString()
            };
        }

        /// <summary>
        /// Any non-file navigation is cancelled and opens the configured enrolled online statements
        /// URL, whatever link was tapped. A relative or malformed URL is left to the web view.
        /// </summary>
        private async void LearnMore_Navigating(object sender, WebNavigatingEventArgs e)
        {            
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
            {
                return;
            }
            else
            {
                // Set before the await, because the handler returns to the web view at that point.
                e.Cancel = true;
                await AppContainer.Resolve<INavigationProvider>().OpenUri(AppContainer.Resolve<IAppSettingsProvider>().GetSetting<string>(AppSettingName.EnrolledOnlineStatementsUrl));
            }            
        }
    }
}
