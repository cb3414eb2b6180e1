/*
 * Shows a dialog whose web view renders the localized deposit learn-more text as an HTML page.
 * Each time it appears, it records an analytics page-load state and rebuilds that page, styling it
 * with font families read from three app-level styles. Links tapped inside the web view are
 * cancelled unless they point to a local file, and are instead handed to the navigation provider's
 * OpenUri.
 */
using System;
using System.Text;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Resources;
using System.Linq;
using Xamarin.Forms;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels.Deposits;

namespace PeltaLio.Shared.Views.Deposits
{
    public partial class LearnMoreDialog : BaseDialog
    {
        public LearnMoreDialog() 
        {
            InitializeComponent();
            Content = Inject(Content, null);
        }

        /// <summary>
        /// File URIs load normally inside the web view; any other target is stopped there and
        /// opened through INavigationProvider.OpenUri.
        /// </summary>
        async void LearnMoreHtmlWebView_Navigating(System.Object sender, Xamarin.Forms.WebNavigatingEventArgs e)
        {
            var uri = new Uri(((WebNavigationEventArgs)e).Url);

            if (uri.IsFile)
            {
                return;
            }

            // Cancel has to be set before the first await, because an async void handler returns
            // control to the web view at that point and a later change would come too late.
            e.Cancel = true;

            var navigationProvider = AppContainer.Resolve<INavigationProvider>();

            await navigationProvider.OpenUri(((WebNavigationEventArgs)e).Url);
        }

        /// <summary>
        /// The HTML is rebuilt on every appearance, so the current language text and style values
        /// are read each time the dialog shows.
        /// </summary>
        internal override void OnAppearing()
        {
            base.OnAppearing();
            Providers.Analytics.AnalyticsServiceProvider.TrackStateForPageLoad("mob|mobile deposits|learn more", "deposits");
            LearnMoreHtmlWebView.Source = new HtmlWebViewSource { Html = RetrieveDepositCustomerClarityHtml().ToString() };
        }

        /// <summary>
        /// Builds the full page in one StringBuilder: a viewport meta tag, an optional style block,
        /// then a zero-margin body holding the localized text; the caller converts it with
        /// ToString.
        /// </summary>
        private StringBuilder RetrieveDepositCustomerClarityHtml()
        {
            var html = new StringBuilder();

            var languageProvider = AppContainer.Resolve<ILanguageProvider>();

            // When Application.Current is null all three styles are null, and the page is built
            // without any style block.
            var titleStyle = Application.Current?.Resources["PrimaryContentWebView"] as Style;
            var boldStyle = Application.Current?.Resources["SecondaryContentWebView"] as Style;
            var clarityTransactionLinkStyle = Application.Current?.Resources["DepositSemiBoldWebView"] as Style;

            // Set the header opening tags and HTML style sheet
            html.Append("<html><head>");
            html.Append("<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            // CSS is emitted only when all three styles exist and each has a FontFamily setter
            // with a non-blank value; if any one is missing, the head holds just the viewport tag.
            if (titleStyle != null && clarityTransactionLinkStyle != null && boldStyle != null)
            {
                var titleRegularFont = titleStyle.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                var titleSemiBoldFont = boldStyle.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                var clarityTransactionLinkFont = clarityTransactionLinkStyle.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");

                if (!string.IsNullOrWhiteSpace(titleRegularFont?.Value?.ToString()) && !string.IsNullOrWhiteSpace(titleSemiBoldFont?.Value?.ToString()) && !string.IsNullOrWhiteSpace(clarityTransactionLinkFont?.Value?.ToString()))
                {
                    // The font name serves as both the CSS family and the file name: a FontFamily
                    // of "Sans-Regular" gives src: url('Sans-Regular.ttf'). Only the regular font
                    // gets an @font-face rule; the semibold and link fonts are referenced by name
                    // alone.
                    html.Append($"<style type=text/css> @font-face {{ font-family: {titleRegularFont.Value.ToString()}; src: url( '{titleRegularFont.Value.ToString()}.ttf')}}");

                    html.Append($"body {{ font-family: {titleRegularFont.Value.ToString()}; }} " +
                                "body {font-size:16; color:#333333; }");

                    html.Append($"h2.bold {{ font-family: {titleSemiBoldFont.Value.ToString()}; }} " +
                               "h2.bold {font-size:16; color:#333333; margin-bottom:7; } " +
                               "a:link { color: #117788; }");

                    html.Append($"h1.title {{ font-family: {titleRegularFont.Value.ToString()}; }} " +
                                 "h1.title { font-size:20; color:#000000; margin-bottom:8; font-weight:lighter; }");

                    html.Append($"i {{ font-family: {clarityTransactionLinkFont.Value.ToString()}; }} " +
                                "i { color:#767676; font-size:14; }");

                    html.Append($"i.transactionLink {{ font-family: {clarityTransactionLinkFont.Value.ToString()}; }} " +
                                "i.transactionLink { font-weight:bold; color:#117788; font-size:16; }");

                    html.Append($"h3.subheading {{ font-family: {titleRegularFont.Value.ToString()}; }} " +
                                "h3.subheading { font-size:12; color:#528400; margin-bottom:0; font-weight:lighter; }</style>");
                }
            }

            // Set the header closing tags
            html.Append("</head>");

            // Set the opening 'body' tag with style
            html.Append("<body style='margin:0px;padding:0px;");
            // The localized Deposit_LearnMoreText string is inserted as raw body markup, so any
            // tags it contains can use the h1.title, h2.bold, h3.subheading, i and
            // i.transactionLink rules above.
            html.Append($"'>{languageProvider["Deposit_LearnMoreText"]}</body></html>");

            return html;
        }
    }
}
