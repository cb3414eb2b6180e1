using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;
using Element = Xamarin.Forms.Element;
using ListView = Xamarin.Forms.ListView;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers.Security;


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
