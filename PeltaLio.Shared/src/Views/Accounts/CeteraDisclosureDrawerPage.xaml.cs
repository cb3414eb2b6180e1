/*
 * Dialog that shows disclosure text in a web view. Each time it appears, it builds an HTML page
 * from the localized disclosure string and styles it with the font family from the app's
 * SecondaryContentWebView style when one is set. Navigation to absolute non-file URLs is cancelled
 * in the web view and passed to the navigation provider, while relative and file URLs load in
 * place.
 */
using System;
using System.Linq;
using System.Text;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class CeteraDisclosureDrawerPage : BaseDialog
    {
        private readonly ILanguageProvider _languageProvider;
        public CeteraDisclosureDrawerPage()
        {
            this.InitializeComponent();
            this.Content = this.Inject(this.Content);

            _languageProvider = AppContainer.Resolve<ILanguageProvider>();

            // Gives the close element a localized accessibility name for screen readers.
            AutomationProperties.SetName(CloseElement, _languageProvider["Investment_ViewImportantInformation_CloseButton_Ada"]);
        }

        private async void CeteraDisclosureHtmlWebview_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // URLs that are not absolute are left to the web view.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var fileUri) || fileUri.IsFile)
            {
                return;
            }

            // Cancelling before the await stops the web view from loading the external page
            // itself, so only the navigation provider opens it.
            e.Cancel = true;
            var navigationService = AppContainer.Resolve<INavigationProvider>();
            await navigationService.OpenUri(e.Url, true);
        }

        internal override void OnAppearing()
        {
            base.OnAppearing();

            // The HTML is rebuilt on every appearance, so the current localized text is read each
            // time the dialog opens.
            CeteraDisclosureHtmlWebview.Source = new HtmlWebViewSource { Html = RetrieveCeteraDisclosureHtml() };
        }

        private string RetrieveCeteraDisclosureHtml()
        {
            var content = new StringBuilder();
            content.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            // A style block is written only when the resource is a Style, and its font rules only
            // when the FontFamily setter has non-blank text; a value F yields an @font-face that
            // loads F.otf and body text in F.
            if (Application.Current?.Resources["SecondaryContentWebView"] is Style style)
            {
                var fontFamilySetter = style.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                content.Append("<style type=text/css>");
                if (!string.IsNullOrWhiteSpace(fontFamilySetter?.Value?.ToString()))
                {
                    content.Append("@font-face { font-family: ").Append(fontFamilySetter.Value).Append("; src: url( '").Append(fontFamilySetter.Value).Append(".otf')}");
                    content.Append("body { font-family: ").Append(fontFamilySetter.Value).Append("; } body {font-size:14; color:#666666; } a:link {font-size:14; color: #117788; }");
                }
                content.Append("</style>");
            }

            content.Append("</head><body style='margin:0px;padding:0px;");
            content.Append("'>").Append(_languageProvider["CeteraDisclosureContent"]).Append("</body></html>");
            return content.ToString();
        }
    }
}
