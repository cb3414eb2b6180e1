using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Fingerprint;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.SecurePrefs;
using PeltaLio.Shared.Providers.Contracts;
using PeltaLio.Shared.Providers.User;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Accounts.Contracts;
using PeltaLio.Shared.Providers.Accounts;
using PeltaLio.Shared.Providers.Fingerprint;
using PeltaLio.Shared.ViewModels.Accounts;
using Element = Xamarin.Forms.Element;
using ListView = Xamarin.Forms.ListView;
using PeltaLio.Shared.Resources.Constants;
using PeltaLio.Shared.ViewModels.Recents;
using PeltaLio.Shared.ViewModels.P2P;
using PeltaLio.Shared.Services.P2P.Contracts;
using PeltaLio.Shared.Providers.P2P;
using PeltaLio.Shared.Tasks.P2P;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Themes;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Navigation;
using PeltaLio.Shared.Providers.System;
using PeltaLio.Shared.Util;
using PeltaLio.Shared.Providers.Account.MFA;
using PeltaLio.Shared.Providers.Banking;
using PeltaLio.Shared.Providers.Renewal;
using PeltaLio.Shared.Services.Banking.Contracts;


namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvestmentAccountDetailPage : BasePage
    {
        private bool _isScrolled = false;

        /// <summary>
        /// Detail page for an investment account, tracking scroll state for analytics.
        /// </summary>
        public InvestmentAccountDetailPage()
        {
            InitializeComponent();
        }

        // Processing events to check if customer scrolled the view to calculate scroll percentage analytics
        public void InvestmentAccListView_Scrolled(object sender, ScrolledEventArgs e)
        {
            // Set on the first scroll and never reset, so later item appearances count as
            // scroll-driven.
            this._isScrolled = true;
        }

        // Processing events to check if view cell appeared to calculate scroll percentage analytics
        public void CustomListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Reports the scroll percentage under the "accountDetail" key; the scrolled flag
            // separates user scrolling from the first layout.
            this.GetScrollPercentageForAnalytics(sender, e, this._isScrolled, "accountDetail");
        }
    }
}
