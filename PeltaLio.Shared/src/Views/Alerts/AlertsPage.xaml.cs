/*
 * Web view page for alerts. It registers its web view with the base page, and when its own entry
 * is popped from the navigation page it detaches the pop handler and disposes its view model.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Alerts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Alerts
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class AlertsPage : BaseWebViewPage
    {
        public AlertsPage ()
        {
            InitializeComponent();

            if (CurrentNavigationPage != null)
            {
                CurrentNavigationPage.Popped += CurrentNavigationPage_Popped;
            }
            this.CustomWebView = this.WebViewElement;
        }

        void CurrentNavigationPage_Popped(object sender, NavigationEventArgs e)
        {
            // Pages are matched by shared binding context, so popping any page bound to the same
            // model also ends the subscription and disposes it.
            if (e.Page.BindingContext == this.BindingContext)
            {
                CurrentNavigationPage.Popped -= CurrentNavigationPage_Popped;
                (this.BindingContext as AlertsViewModel)?.Dispose();
            }
        }
    }
}
