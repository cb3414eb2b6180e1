/*
 * Shows a localized plan-review message with an FAQ link in TheEmvSrcWebView. It moves
 * accessibility focus to ErrorLabel when the view model reports an error. Appearing rebuilds the
 * HTML each time from the SecondaryContentWebView style's FontFamily and FontSize setters and from
 * localized strings, using a device base URL for relative assets. Absolute non-file links tapped
 * in the web view are cancelled there and opened through the navigation provider instead.
 */
using Autofac;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.TermIt;
using System;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.TermIt
{

    public partial class TermItReviewPlanPage : BasePage
    {
        public TermItReviewPlanPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a ShowError change sent by a TermItReviewPlanViewModel whose ShowError is true
        /// moves focus; a null property name, another sender, or ShowError turning false leaves
        /// focus where it is.
        /// </summary>
        protected override void HandlePropertyChanged(string propertyName, object sender)
        {
            if (propertyName?.Equals("ShowError") == true)
            {
                if (sender is TermItReviewPlanViewModel viewModel)
                {
                    if (viewModel.ShowError == true)
                    {
                        ErrorLabel.SetAdaFocus();
                    }
                }
            }
        }
        public override void Appearing()
        {
            var Language = AppContainer.Resolve<ILanguageProvider>();
            var baseUrlProvider = AppContainer.Resolve<IDeviceBaseUrlProvider>();


            Style? thankfordisputestyle = Application.Current?.Resources["SecondaryContentWebView"] as Style;
            var styleString = new StringBuilder();
            styleString.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");
            if (thankfordisputestyle != null)
            {
                // If there is no FontFamily setter or its value is blank, no style element is
                // written at all, so links also lose the colour and weight rule.
                var fontFamilysetter = thankfordisputestyle.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                if (!string.IsNullOrWhiteSpace(fontFamilysetter?.Value?.ToString()))
                {
                    styleString.Append("<style type=text/css> @font-face { font-family: ").Append(fontFamilysetter.Value.ToString()).Append("; src: url( '").Append(fontFamilysetter.Value.ToString()).Append(".otf')}");
                    styleString.Append("body { font-family: ").Append(fontFamilysetter.Value.ToString()).Append("; } a:link { color: #117788;font-weight:700; } </style>");
                }
            }
            styleString.Append("</head><body style='margin:0px;padding:0px;color:#767676;");
            if (thankfordisputestyle != null)
            {
                Setter? bodySetter = thankfordisputestyle.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontSize");
                if (!string.IsNullOrWhiteSpace(bodySetter?.Value?.ToString()))
                {
                    // A FontSize of 16 is written as font-size:16; with no unit, inside the body
                    // style attribute left open above.
                    styleString.Append("font-size:").Append(bodySetter.Value.ToString()).Append(';');
                }
            }
            styleString.Append("'>");
            // The link's aria-label comes from its own localized key, so screen readers can
            // announce text different from the visible link text; the empty alt marks the exit
            // icon as decorative.
            styleString.Append("<section>").Append(Language["TermIt_AgreementPage_PlanReview"]).Append("<a href='")
                .Append("https://www.bank.example/help/products-services/credit-cards/termit?iid=mob_termit_faq")
                .Append("' aria-label='").Append(Language["TermIt_AgreementPage_Faq_ADA"]).Append("'>")
                .Append(Language["TermIt_AgreementPage_Faq"])
                .Append("<span style='display:inline-block;width:auto;'>&nbsp;<img style='width:12px;height:12px;' src='exit_notice.png' alt=''/>&nbsp;.</span>")
                .Append("</a>")
                .Append("</section>");
            styleString.Append("</body></html>");

            TheEmvSrcWebView.Source = new HtmlWebViewSource
            {
                Html = styleString.ToString(),
                BaseUrl = baseUrlProvider.GetBaseUrl(),
            };
        }
        private async void ReviewPage_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Relative and file URLs, such as content under the base URL, load inside the web view
            // unchanged.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
            {
                return;
            }

            // Cancelling happens before the await because the web view reads the flag when the
            // handler first yields.
            e.Cancel = true;

            await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url, false, null, null);
        }
    }
}
