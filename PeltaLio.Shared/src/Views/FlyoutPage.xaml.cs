/*
 * Hosts a page as the detail of a flyout menu, wrapping it in a transparent navigation page, and
 * picks header background images from the screen's shape. The constructor gets the navigation
 * provider and the menu view model from the container, then watches both the flyout's open state
 * and the wrapped page's view model. Back presses are tried in order: logout on the accounts page,
 * web history, then a return to accounts at the navigation root. Size allocations and open-state
 * changes share the static rotation fields, so that an iOS tablet flyout that closes during a
 * rotation is reopened.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Autofac;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.AppMenu;
using PeltaLio.Shared.Views.Accounts;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views
{
    public partial class FlyoutPage : FlyoutDetailPage
    {
        /// <summary>
        /// Rotation read at the latest open-state change; being static, it is shared by every
        /// instance of this page.
        /// </summary>
        private static DisplayRotation _currentRotation;
        /// <summary>
        /// Copied from _currentRotation on each size allocation; an open-state change that then
        /// reads a different rotation is treated as a rotation since the last layout.
        /// </summary>
        private static DisplayRotation _previousRotation;
        private readonly INavigationProvider _navigationProvider;
        private BaseViewModel _childViewModel;
        /// <summary>
        /// Last allocated size; OnSizeAllocated only acts when a new allocation differs from it.
        /// </summary>
        private double _width;
        private double _height;

        public FlyoutPage(BasePage view)
        {
            InitializeComponent();
            _navigationProvider = AppContainer.Resolve<INavigationProvider>();
            Detail = new TransparentNavigationPage(new FlyoutContentPage(view) { BackgroundColor = Color.Transparent });
            BindingContext = AppContainer.Resolve<FlyoutPageViewModel>();
            IsPresentedChanged += Handle_IsPresentedChanged;
            _width = this.Width;
            _height = this.Height;
            // The wrapped view model is watched so that its busy state can lock the whole main
            // page.
            if (view.BindingContext is BaseViewModel)
            {
                _childViewModel = view.BindingContext as BaseViewModel;
                _childViewModel.PropertyChanged += ChildViewModel_PropertyChanged;
            }

            // Tablets keep the menu beside the content in portrait. On phones, only Android
            // screens with density above 2 can get a header image chosen by aspect ratio.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                FlyoutLayoutBehavior = FlyoutLayoutBehavior.SplitOnPortrait;
            }
            else
            {
                if (Device.RuntimePlatform.Equals("Android"))
                {
                    var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
                    if (mainDisplayInfo.Density > 2)
                    {
                        // Example: density 3.5 gives dpi 160, so a 1440 px wide screen gives 1440
                        // / 160 = 9; density 2.5 gives dpi 120, so 1080 px also gives 9.
                        var dpi = mainDisplayInfo.Density > 3 ? 160 : 120;
                        var value = Math.Round(mainDisplayInfo.Width / dpi);
                        // Only screens that round to 9 units wide are matched; the height in the
                        // same units then selects the image, and heights below 17 set no image.
                        if (value.Equals(9))
                        {
                            var realAspectRatio = mainDisplayInfo.Height / dpi;
                            // Example: 2160 px at dpi 120 gives exactly 18, which falls in this
                            // first range, so the 18.5 range starts strictly above 18.
                            if (realAspectRatio >= 17 && realAspectRatio <= 18)
                            {
                                BackgroundImageSource = "headerbg18x9.png";
                                return;
                            }

                            if (realAspectRatio > 18 && realAspectRatio < 19)
                            {
                                BackgroundImageSource = "headerbg18_5x9.png";
                                return;
                            }

                            if (realAspectRatio >= 19)
                            {
                                BackgroundImageSource = "headerbg19x9.png";
                            }
                        }
                    }
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            var navigationPage = Detail as NavigationPage;
            if (navigationPage != null)
            {
                var flyoutPage = navigationPage.CurrentPage as FlyoutContentPage;
                if (flyoutPage != null)
                {
                    // On the accounts page, back runs the menu's logout command and consumes the
                    // press instead of navigating.
                    if(flyoutPage.ContentView is AccountsPage)
                    {
                        var menuOptionViewModel = MenuView.BindingContext as MenuViewModel;
                        if (menuOptionViewModel != null)
                        {
                            menuOptionViewModel.LogoutCommand.Execute(this);
                            return true;
                        }
                    }
                    
                }
            }

            // Next, a web page that has history goes back one page inside the web view rather than
            // leaving the page.
            var currentFlyOutContentPage = Detail is NavigationPage ? ((Detail as NavigationPage)?.CurrentPage) as FlyoutContentPage : null;

            if (currentFlyOutContentPage != null)
            {
                var webViewPage = currentFlyOutContentPage.ContentView as BaseWebViewPage;

                if (webViewPage != null)
                {
                    var webView = (CustomWebView)webViewPage.CustomWebView;

                    if (webView != null && webView.CanGoBack())
                    {
                        webView.GoBack();
                        return true;
                    }
                }
            }

            // At the navigation root with no modal pages, or when Detail is not a navigation page,
            // back goes to the accounts screen. The navigation task is not awaited, so the press
            // is reported as handled at once.
            if (navigationPage == null || (navigationPage.Navigation.NavigationStack.Count == 1 &&
                                             navigationPage.Navigation.ModalStack.Count == 0))
            {
                _ = _navigationProvider.NavigateToAsync<AccountsViewModel>();
                return true;
            }

            // Pages deeper in the stack fall back to the default handling.
            return base.OnBackButtonPressed();
        }

        private void ChildViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsBusy")
            {
                // While the wrapped view model is busy, the entire main page is disabled, which
                // blocks input until IsBusy turns false again.
                Application.Current.MainPage.IsEnabled = !_childViewModel.IsBusy;
            }
        }

        private void Handle_IsPresentedChanged(object sender, EventArgs e)
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            // Stored for OnSizeAllocated to copy into _previousRotation.
            _currentRotation = mainDisplayInfo.Rotation;
            var flyoutPage =
                Detail is NavigationPage ? ((Detail as NavigationPage)?.CurrentPage) as FlyoutContentPage : null;
            // Any popup open in the wrapped content is closed each time the flyout opens or
            // closes.
            if (flyoutPage?.ContentView is IPopupCloseProvider popupCloseProvider)
            {
                popupCloseProvider.ClosePopup();
            }
            
            // On iOS tablets, a close seen while the rotation differs from the one recorded at the
            // last size allocation is undone. Setting IsPresented raises this event again, and
            // that second run sees the flyout open.
            if(Device.Idiom == TargetIdiom.Tablet && Device.RuntimePlatform.Equals("iOS") && !IsPresented && _currentRotation != _previousRotation)
            {
                IsPresented = true;
            }

            // The menu view gets the final open state, after any reopening above.
            MenuView.UpdateVisibility(IsPresented);
        }

        /// <summary>
        /// Picks a 4:3 or 16:9 header on Android tablets from the ratio of the long side to the
        /// short side in device-independent units. For example, 1024x768 gives 1.333, which rounds
        /// to 1.33 and picks Header_4_3, while 1280x800 gives 1.6 and picks Header_16_9.
        /// </summary>
        void FlyoutBackgroundImageAndroidTablet()
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var screenWidth = mainDisplayInfo.Width / mainDisplayInfo.Density;
            var screenHeight = mainDisplayInfo.Height / mainDisplayInfo.Density;
            if (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                var h = screenWidth > screenHeight ? screenWidth / screenHeight : screenHeight / screenWidth;
                if (Math.Round(h, 2) == 1.33)
                {
                    BackgroundImageSource = "Header_4_3";
                }
                else
                {
                    BackgroundImageSource = "Header_16_9";
                }
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Runs on every allocation, even when the size is unchanged, so the rotation baseline
            // is always refreshed.
            _previousRotation = _currentRotation;
            if (_width != width || _height != height)
            {
                _width = width;
                _height = height;
                FlyoutBackgroundImageAndroidTablet();
                // An open flyout is closed and reopened after 100 ms on the main thread. Each
                // toggle raises IsPresentedChanged, which reruns the popup closing and the menu
                // visibility update at the new size.
                if (this.IsPresented)
                {
                    Device.BeginInvokeOnMainThread(async () => {
                        await Task.Delay(100);
                        IsPresented = false;
                        IsPresented = true;
                    });
                }
            }
            
        }
    }
}
