/*
 * Shows active and completed TermIt plans and a web view with a localized FAQ link. The web view's
 * HTML is built once in the constructor, styled from the app's SecondaryContentWebView style, with
 * relative assets resolved against the device base URL. Header taps pass the tapped group's index
 * to the view model's select commands, and outside links leave the page through the navigation
 * provider.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels.TermIt;
using System.Text;
using System.Linq;

namespace PeltaLio.Shared.Views.TermIt
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class TermItViewPlansPage : BasePage
    {
        public TermItViewPlansPage ()
        {
            InitializeComponent ();
            // Runs after InitializeComponent because it sets ViewPlanDescription, which the XAML
            // creates.
            LoadFAQWebView();
        }


        private void LoadFAQWebView()
        {
            ILanguageProvider LanguageProvider = AppContainer.Resolve<ILanguageProvider>();
            IDeviceBaseUrlProvider DeviceBaseUrlProvider = AppContainer.Resolve<IDeviceBaseUrlProvider>();

            // Null when there is no current application or the resource is not a Style; both font
            // steps are then skipped.
            var res = Application.Current?.Resources["SecondaryContentWebView"] as Style;

            StringBuilder HtmlText = new StringBuilder();

            HtmlText.Append(@"<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            if (res != null)
            {
                var fontProps = (res.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontFamily"));
                string fontFamily = fontProps?.Value?.ToString();
                if (!String.IsNullOrWhiteSpace(fontFamily))
                {
                    // A FontFamily of Roboto gives a face named Roboto loaded from Roboto.otf,
                    // relative to the base URL set below.
                    HtmlText.Append(@"<style type=text/css> @font-face { font-family: " + fontProps.Value.ToString() + "; src: url( '" + fontProps.Value.ToString() + ".otf')}");
                    HtmlText.Append(@"body { font-family: " + fontProps.Value.ToString() + "; } a:link { color: #117788;font-weight:700; } </style>");
                }
            }

            // The body's style attribute stays open here so the font size can be appended before
            // it is closed.
            HtmlText.Append(@"</head><body style='margin:0px;padding:0px;color:#767676;");

            if (res != null)
            {
                var fontsize = (res.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontSize"));
                var fontsizeValue = fontsize?.Value?.ToString();
                if (!String.IsNullOrWhiteSpace(fontsizeValue))
                {
                    // The setter value is written as its string form with nothing added, e.g. 14
                    // gives font-size:14;.
                    HtmlText.Append(@"font-size:" + fontsize.Value.ToString() + ";");
                }
            }
            HtmlText.Append(@"'>");

            string titleText = LanguageProvider["TermIt_PlanDetails_MoreInformation"];

            HtmlText.Append(@"<section>");
            HtmlText.Append(titleText);
            // The anchor's aria label and visible text come from the language provider; the icon
            // has an empty alt so screen readers skip it.
            HtmlText.Append(@"<a href='");
            HtmlText.Append("https://www.bank.example/help/products-services/credit-cards/termit?iid=mob_termit_faq");
            HtmlText.Append("' aria-label='");
            HtmlText.Append(LanguageProvider["TermIt_PlanDetails_TermItFaq_ADA"]);
            HtmlText.Append("'>");

            HtmlText.Append(LanguageProvider["TermIt_PlanDetail_TermIt_Faq"]);

            HtmlText.Append(@"<span style='display:inline-block;width:auto;'>&nbsp;<img style='width:12px;height:12px;' src='");
            HtmlText.Append("exit_notice.png");
            HtmlText.Append("' alt=''/>&nbsp;.</span></a></section></body></html>");


            var source = new HtmlWebViewSource();
            source.Html = HtmlText.ToString();
            // Lets the relative sources, exit_notice.png and the font file, resolve against the
            // URL from the device base URL provider.
            source.BaseUrl = DeviceBaseUrlProvider.GetBaseUrl();
            ViewPlanDescription.Source = source;
        }

        private async void ViewPlanLink_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Unparseable and file URLs load in the web view; anything else is cancelled and
            // opened via the navigation provider.
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var uri) || uri.IsFile)
                return;

            e.Cancel = true;
            await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url);
        }

        private void ActivePlanHeader_Tapped(object sender, EventArgs e)
        {
            StackLayout stackLayout = sender as StackLayout;
            var vm = BindingContext as TermItViewPlansViewModel;
            // IndexOf gives -1 when the tapped group is not in the list; the nullable index is
            // passed to the command as is.
            int? index = vm?.ActivePlansGroup?.IndexOf((TermItViewPlansViewModel.ActivePlanGroup) stackLayout?.BindingContext);
            vm?.SelectActivePlanCommand?.Execute(index);
        }

        private void CompletedPlanHeader_Tapped(object sender, EventArgs e)
        {
            StackLayout stackLayout = sender as StackLayout;
            var vm = BindingContext as TermItViewPlansViewModel;
            int? index = vm?.CompletedPlansGroup?.IndexOf((TermItViewPlansViewModel.CompletedPlanGroup)stackLayout?.BindingContext);
            vm?.SelectCompletedPlanCommand?.Execute(index);
        }

        private async void ViewCompletedPlans_Clicked(object sender, EventArgs e)
        {
            var vm = BindingContext as TermItViewPlansViewModel;
            if (vm != null)
            {
                // Focus moves only when the call returns an empty string: to the completed plans
                // label if plans exist, else to the no-plans label.
                if (await vm.DisplayCompletedPlan() == string.Empty)
                {
                    if (vm.CompletedPlansAvailable)
                        CompletedPlansLabel.SetAdaFocus();
                    else
                        NoCompletedPlansLabel.SetAdaFocus();

                }
            }
        }
    }
}
