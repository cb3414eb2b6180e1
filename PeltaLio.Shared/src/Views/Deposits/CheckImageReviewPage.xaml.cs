/*
 * Code-behind for a full-screen review page. On appearing it hides the navigation bar and nav
 * margin and blocks the flyout swipe gesture; on Android it also tints the detail page and moves
 * content below the status bar. On disappearing it gives the gesture back and clears the tint, and
 * on Android tablets it enables orientation. Its CheckImageReviewViewModel is disposed when this
 * page is popped.
 */
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Styles.Theme1;
using PeltaLio.Shared.ViewModels.Deposits;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Deposits
{
    public partial class CheckImageReviewPage : BasePage
    {
        public CheckImageReviewPage()
        {
            InitializeComponent();
            // Back pops the page without the navigation provider, so the model is disposed on
            // Popped, as CheckImagePage does.
            if (CurrentNavigationPage != null)
            {
                CurrentNavigationPage.Popped += CurrentNavigationPage_Popped;
            }
        }

        private void CurrentNavigationPage_Popped(object sender, NavigationEventArgs e)
        {
            if (e.Page.BindingContext == BindingContext)
            {
                CurrentNavigationPage.Popped -= CurrentNavigationPage_Popped;
                if (BindingContext is CheckImageReviewViewModel model)
                {
                    model.Dispose();
                }
            }
        }

        /// <summary>
        /// The current page is expected to be a FlyoutContentPage; dropping its nav margin and bar
        /// lets the grid fill the screen.
        /// </summary>
        public override void Appearing()
        {
            ((CurrentNavigationPage.CurrentPage as FlyoutContentPage))
               .ExcludeNavMargin = true;

            NavigationPage.SetHasNavigationBar(CurrentNavigationPage.CurrentPage, false);

            if (Application.Current.MainPage is FlyoutPage flyoutPage)
            {
                flyoutPage.IsGestureEnabled = false;

                if (Device.RuntimePlatform.Equals(Device.Android))
                {
                    if (flyoutPage.Detail is CustomControls.TransparentNavigationPage detailPage)
                    {
                        detailPage.BackgroundColor = (Color)new Colors()["BackgroundGreyColor"];
                        // Offsetting by the status bar height plus 5 keeps content clear of the
                        // bar, e.g. a 24-unit bar gives a top margin of 29.
                        GridContainer.Margin = new Thickness(0, detailPage.StatusBarHeight + 5, 0, 0);
                    }
                }
            }

            base.Appearing();
        }

        public override void Disappearing()
        {
            if (Xamarin.Forms.Application.Current.MainPage is FlyoutPage flyoutPage)
            {
                flyoutPage.IsGestureEnabled = true;
                if (Device.RuntimePlatform.Equals(Device.Android))
                {
                    flyoutPage.Detail.BackgroundColor = Color.Transparent;
                }
            }

            // EnableOrientation is called on leaving only on Android tablets; phones and iOS
            // devices are left as they are.
            if (Xamarin.Essentials.DeviceInfo.Idiom == Xamarin.Essentials.DeviceIdiom.Tablet
                && Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.Android)
            {
                AppContainer.Resolve<IOrientationProvider>().EnableOrientation();
            }

            base.Disappearing();
        }
    }
}
