/*
 * Code-behind for the cashback page. The constructor builds the XAML view and hands OffersListView
 * to the base page through SetContentListView. OfferTypeClicked handles the three header tabs,
 * each made of a button and an underline, so that only the tapped tab looks active. It looks up
 * its active and inactive styles by key in _styles.
 */
using System;
using PeltaLio.Shared.ViewModels.Rewards;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Rewards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CashbackPage : BasePage
    {
        public CashbackPage()
        {
            InitializeComponent();

            // This call must come after InitializeComponent, because OffersListView exists only
            // once the XAML has been loaded.
            this.SetContentListView(OffersListView, false, false);
        }

        private void OfferTypeClicked(object sender, EventArgs e)
        {
            var headerInactiveStyle = _styles["Header6Inactive"] as Xamarin.Forms.Style;
            var headerActiveStyle = _styles["Header6Active"] as Xamarin.Forms.Style;
            var lineInactiveStyle = _styles["LineInactive"] as Xamarin.Forms.Style;
            var lineActiveStyle = _styles["LineActive"] as Xamarin.Forms.Style;

            // Every tab is reset to inactive first, so a tab that was tapped earlier loses its
            // highlight, and the branch below then activates only the sender; a sender that
            // matches none of the three tabs leaves all of them inactive.
            this.NewOffersButton.Style = headerInactiveStyle;
            this.NewOffersLine.Style = lineInactiveStyle;
            this.ActiveOffersButton.Style = headerInactiveStyle;
            this.ActiveOffersLine.Style = lineInactiveStyle;
            this.MyRewardsButton.Style = headerInactiveStyle;
            this.MyRewardsLine.Style = lineInactiveStyle;

            if (sender == NewOffersButton)
            {
                this.NewOffersButton.Style = headerActiveStyle;
                this.NewOffersLine.Style = lineActiveStyle;
            }
            else if (sender == ActiveOffersButton)
            {
                this.ActiveOffersButton.Style = headerActiveStyle;
                this.ActiveOffersLine.Style = lineActiveStyle;
            }
            else if (sender == MyRewardsButton)
            {
                this.MyRewardsButton.Style = headerActiveStyle;
                this.MyRewardsLine.Style = lineActiveStyle;
            }
        }
    }
}
