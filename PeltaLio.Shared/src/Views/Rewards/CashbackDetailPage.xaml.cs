/*
 * Shows a cashback offer's message in a web view, inside a scrollable div sized to fit the space
 * between the caption label and the lowest visible button. Each time the page appears with a
 * CashbackDetailViewModel as its binding context and a non-blank ScrubbedPostMessage, it rebuilds
 * the HTML. That HTML holds optional fonts from three app styles, the message and a localized
 * validity note. Taps on links are cancelled in the web view and sent to the navigation provider,
 * which is resolved once in the constructor together with the language provider.
 */
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Rewards;
using System;
using System.Linq;
using System.Text;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views.Rewards
{
    public partial class CashbackDetailPage : BasePage
    {
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;

        public CashbackDetailPage()
        {
            InitializeComponent();
            _navigator = AppContainer.Resolve<INavigationProvider>();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        }

        /// <summary>
        /// The div height comes from the controls' current Bounds, so it depends on layout having
        /// already positioned the buttons and the label.
        /// </summary>
        public override void Appearing()
        {
            if (BindingContext is CashbackDetailViewModel viewModel)
            {
                if (!string.IsNullOrWhiteSpace(viewModel.ScrubbedPostMessage))
                {
                    double bottomOfActiveButton;
                    //if the activate button is not visible we are using the back button at the bottom, otherwise its the activate button.
                    //we need this for the dynamic text size adjustment to log out to the bottom of the distance between the buttons and label correctly for smaller screens.
                    if (!ActivateButton.IsVisible)
                        bottomOfActiveButton = BackButton.Bounds.Top;
                    else
                        bottomOfActiveButton = ActivateButton.Bounds.Top;

                    // Example: a button top of 500 and a label bottom of 300 give (500 - 300) *
                    // 0.85 = 170px, leaving 15% of the gap as margin.
                    var height = (bottomOfActiveButton - DetailsCaptionLabel.Bounds.Bottom) * 0.85;

                    var content = new StringBuilder();
                    content.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

                    var contentFontFamilly = Application.Current?.Resources["PrimaryContentWebView"] as Style;
                    var linkStyle = Application.Current?.Resources["PrimaryLink"] as Style;
                    var contentFontFamilyBold = Application.Current?.Resources["PrimaryContentBoldWebView"] as Style;
                    // All three styles must resolve; if any one is missing, no stylesheet is
                    // written and the text uses the web view's default font.
                    if (contentFontFamilly != null && contentFontFamilyBold != null && linkStyle != null)
                    {
                        var FontFamilyPrimaryContentWebView = contentFontFamilly.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                        var FontFamilyPrimaryContentWebViewBold = contentFontFamilyBold.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");

                        // Both the regular and the bold FontFamily values must be non-blank, and
                        // each value also names its own .otf file.
                        if (!string.IsNullOrWhiteSpace(FontFamilyPrimaryContentWebView?.Value?.ToString()))
                        {
                            if (!string.IsNullOrWhiteSpace(FontFamilyPrimaryContentWebViewBold?.Value?.ToString()))
                            {
                                content.Append("<style type=text/css> @font-face { font-family: ").Append(FontFamilyPrimaryContentWebView.Value).Append("; src: url( '").Append(FontFamilyPrimaryContentWebView.Value).Append(".otf')}");
                                content.Append("@font-face { font-family: ").Append(FontFamilyPrimaryContentWebViewBold.Value).Append("; src: url( '").Append(FontFamilyPrimaryContentWebViewBold.Value).Append(".otf')}");
                                // Besides fonts, this rule sets the body colour, puts a 10px
                                // exit_notice.png icon after every link, and renders b elements in
                                // the bold family.
                                content.Append("body {font-size:14px; font-family: ").Append(FontFamilyPrimaryContentWebView.Value).Append(";")
                                       .Append(" color:#333333;")
                                       .Append("} a { color: #117788;text-decoration:none;} a:after { background-image: url('exit_notice.png');background-size: 10px 10px;display: inline-block; width:10px; height:10px; margin-left:5px; content:'';")
                                       .Append("} b { font-family: ").Append(FontFamilyPrimaryContentWebViewBold.Value).Append("; } </style>");
                            }
                        }
                    }

                    content.Append("</head><body style='margin:0px;padding:0px;");
                    // The height is formatted into the div's inline style, and the message is
                    // appended as-is, so any HTML it contains is rendered before the localized
                    // italic validity note.
                    content.AppendFormat("'><div style=\"width: 100%;height: {0}px;overflow-y: scroll;\">", height).Append(viewModel.ScrubbedPostMessage).AppendFormat("<br/><br/><i>{0}</i>", _languageProvider["CashbackRewardsDetail_OfferValid_Text"]).Append("</div> </body></html>");

                    OfferMessageHtmlWebView.Source = new HtmlWebViewSource() { Html = content.ToString() };
                }
            }
        }

        /// <summary>
        /// This follows the same rule as the other page: only absolute, non-file URLs are cancelled
        /// and handed to the navigation provider, here with true as the second argument.
        /// </summary>
        private async void OfferMessageHtmlWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
                return;

            e.Cancel = true;
            await _navigator.OpenUri(e.Url, true);
        }
    }
}
