/*
 * Code-behind for a terms-and-conditions dialog. The XAML content is passed through Inject and the
 * close element gets a localized accessibility name. Each time the dialog appears, the model's
 * terms text is decoded and wrapped into an HTML page that is set on TermsLabel.
 */
using System.Net;
using System.Text;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.ViewModels.Fico;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.CustomControls;

namespace PeltaLio.Shared.Views.Fico
{
    public partial class FicoTermsAndConditionsPage : BaseDialog
    {
        #region Class variables

        private readonly ILanguageProvider _languageProvider;

        #endregion

        #region Constructor, init, etc.

        public FicoTermsAndConditionsPage()
        {
            InitializeComponent();

            Content = Inject(Content);

            _languageProvider = AppContainer.Resolve<ILanguageProvider>();

            AutomationProperties.SetName(CloseElement, _languageProvider["Fico_TermsAndConditions_CloseButton_ADA"]);
        }

        #endregion
        /// <summary>
        /// Does nothing unless the binding context is a FicoTermsAndConditionsViewModel, so the
        /// context must be set before the dialog appears.
        /// </summary>
        internal override void OnAppearing()
        {
            if (BindingContext is FicoTermsAndConditionsViewModel model)
            {
                LoadTermsWebView(model.TermsContent);
            }
        }

        /// <summary>
        /// Same page shape as the score page's key factors: only iOS gets the PrimaryContentLabel
        /// font block, built inline without link styling, and the terms are HTML-decoded into a
        /// single div.
        /// </summary>
        private void LoadTermsWebView(string termsContent)
        {
            StringBuilder htmlContent = new StringBuilder();

            htmlContent.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            if (Device.RuntimePlatform == "iOS")
            {
                var htmlWebViewStyle = Application.Current.Resources["PrimaryContentLabel"] as Style;
                if (htmlWebViewStyle != null)
                {
                    // Given a family F, the block declares F as a face loaded from 'F.otf' and
                    // makes it the body font; a blank family or size writes nothing for that
                    // setter.
                    var fontFamilySetter = htmlWebViewStyle.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                    var fontSizeSetter = htmlWebViewStyle.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontSize");
                    htmlContent.Append("<style type=text/css>");

                    if (!string.IsNullOrWhiteSpace(fontFamilySetter?.Value?.ToString()))
                    {
                        htmlContent.Append("@font-face { font-family: ").Append(fontFamilySetter.Value).Append("; ")
                            .Append("src: url( '").Append(fontFamilySetter.Value).Append(".otf')}");
                        htmlContent.Append("body { font-family: ").Append(fontFamilySetter.Value).Append("; }");
                    }

                    if (!string.IsNullOrWhiteSpace(fontSizeSetter?.Value?.ToString()))
                    {
                        htmlContent.Append("body { font-size:").Append(fontSizeSetter.Value).Append("; }");
                    }

                    htmlContent.Append("</style>");
                }
            }
            htmlContent.Append("</head><body style='margin:0px;padding:0px;color:#333333;'>")
                .Append("<div>" + WebUtility.HtmlDecode(termsContent) + "</div>")
                .Append("</body></html>");

            TermsLabel.Text = htmlContent.ToString();
        }
    }
}
