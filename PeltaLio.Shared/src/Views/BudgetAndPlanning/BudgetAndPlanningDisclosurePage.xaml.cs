/*
 * Builds an HTML page around the localized disclosure text and loads it into the web view each
 * time the dialog appears. Font styling comes from the app's SecondaryContentWebView style when
 * that resource is a Style. The constructor also gives the close button its localized
 * accessibility text.
 */
using System;
using System.Linq;
using System.Text;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.BudgetAndPlanning
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BudgetAndPlanningDisclosurePage : BaseDialog
    {
        readonly ILanguageProvider _languageProvider;
        
        public BudgetAndPlanningDisclosurePage()
        {
            InitializeComponent();
            Content = Inject(Content, null);

            _languageProvider = AppContainer.Resolve<ILanguageProvider>();

            // iOS receives the text as the accessible name, and every other platform receives it
            // as help text.
            if (Device.RuntimePlatform == Device.iOS)
            {
                AutomationProperties.SetName(CloseElement, _languageProvider["BudgetAndPlanningTools_ViewDisclosures_CloseButton_Ada"]);    
            }
            else
            {
                AutomationProperties.SetHelpText(CloseElement, _languageProvider["BudgetAndPlanningTools_ViewDisclosures_CloseButton_Ada"]);
            }
        }
        
        internal override void OnAppearing()
        {
            base.OnAppearing();
            // The HTML is rebuilt on every appearance, so a changed localized string shows the
            // next time the dialog opens.
            DisclosureHtmlWebview.Source = new HtmlWebViewSource() { Html = RetrieveDisclosureHtml() };
        }
        
        private String RetrieveDisclosureHtml()
        {
            StringBuilder builder = new StringBuilder();
            
            ILanguageProvider languageProvider = AppContainer.Resolve<ILanguageProvider>();
            
            #region HTML

            // The viewport fits the page to the device width and caps zoom at 1.
            builder.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");
            if (Application.Current?.Resources["SecondaryContentWebView"] is Style style)
            {
                Setter fontFamily = style.Setters.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                builder.Append("<style type=" + "text/css" + ">");
                // With no usable FontFamily value, the style element is left empty. For a family
                // X, the @font-face rule points at 'X.otf' and the body is set to font X.
                if (!string.IsNullOrWhiteSpace(fontFamily?.Value?.ToString()))
                {
                    builder.Append("@font-face { font-family: ").Append(fontFamily.Value).Append("; " + "src: url( ").Append("'" + fontFamily.Value + ".otf'" + ")}");
                    builder.Append("body { font-family: ").Append(fontFamily.Value).Append("; } body {" + "font-size:14; color:#666666; } a:link {" + "font-size:14; color: #117788; " + "}");
                }

                builder.Append("</style>");
            }
            
            builder.Append("</head><body style='margin:0px;padding:0px;");
            // The localized string is appended unescaped, so it renders as HTML markup.
            builder.Append("'>").Append(languageProvider["BudgetAndPlanningDisclosureContent"]).Append("</body></html>");

            #endregion
            
            return builder.ToString();
        }
    }
}
