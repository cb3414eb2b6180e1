/*
 * Code-behind for the accounts list page. It configures the list by device idiom and turns taps
 * and touch completions into list selection. On each appearance it runs the base logic, shows
 * what's-new content once per page instance, and reports success or the failure details. Two flags
 * carry state between calls: one records that the user has scrolled, which the item-appearing
 * handler passes to the scroll-percentage analytics, and one keeps the what's-new prompt from
 * repeating.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;
using System;
using Xamarin.Essentials;
using DeviceIdiom = Xamarin.Essentials.DeviceIdiom;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountsPage : BasePage
    {
        /// <summary>
        /// Set by the first scroll event and never reset, so every later item appearance on this
        /// page instance is reported as scrolled.
        /// </summary>
        private bool _isScrolled = false;
        private bool _isWhatsNewShown = false;

        public AccountsPage()
        {
            InitializeComponent();

            // Tablets use the SetContentListView defaults; other devices pass false and true for
            // its two optional arguments.
            if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
                SetContentListView(this.AcctListView);
            else
                SetContentListView(this.AcctListView, false, true);
        }

        private void Handle_Tapped(object sender, EventArgs args)
        {
            // The tapped view's parent carries the row item as its binding context, and that item
            // becomes the list's selection; a sender that isn't a VisualElement selects null.
            AcctListView.SelectedItem = (sender as VisualElement)?.Parent.BindingContext;
        }

        void Handle_TouchCompleted(VisualElement sender, TouchCompletedEventArgs args)
        {
            AcctListView.SelectedItem = sender?.Parent?.BindingContext;
        }

        public override void Appearing()
        {
            var devInfo = AppContainer.Resolve<IDeviceInfoProvider>();
            var reportingService = AppContainer.Resolve<IReportingService>();
            var cryptoProvider = AppContainer.Resolve<ICryptoProvider>();

            try
            {
                base.Appearing();

                if (!_isWhatsNewShown)
                {
                    (this.BindingContext as AccountsViewModel).ShowWhatsNew();
                    _isWhatsNewShown = true;
                }

                reportingService.ReportAdditionalLogging(EventType.AccountsPageAppearingSuccessful, AdditionalLoggingType.Authentication,
                    null, "Success", "");
            }
            catch (Exception ex)
            {
                // On failure the exception text and device details go to reporting, and the rooted
                // flag is lower-cased and encrypted before it is sent.
                reportingService.ReportingServiceMoreInfo(EventType.AccountsPageAppearingFailed, null, ex.ToString(),
                devInfo.Udid, devInfo.AppVersion, devInfo.DeviceType, cryptoProvider.Encrypt(devInfo.IsRooted.ToString().ToLower()), devInfo.UserAgent, devInfo.DeviceOsVersion);
            }
        }

        // Processing events to check if customer scrolled the view to calculate scroll percentage analytics
        private void AcctListView_Scrolled(object sender, ScrolledEventArgs e)
        {
            this._isScrolled = true;
        }

        // Processing events to check if view cell appeared to calculate scroll percentage analytics
        private void AcctListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            this.GetScrollPercentageForAnalytics(sender, e, this._isScrolled, "accounts");
        }

    }
}
