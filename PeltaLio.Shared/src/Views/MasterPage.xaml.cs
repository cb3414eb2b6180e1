/*
 * Hosts the app menu beside a TransparentNavigationPage detail that wraps the given view in a
 * MasterContentPage, and binds the menu side to MasterPageViewModel. While the child view model is
 * busy, the application's whole main page is disabled. The back button is resolved in order:
 * logout from the accounts page, web view history, a jump to accounts at the root of the stack,
 * then default handling. Android screens get a header image picked by aspect ratio. Static
 * rotation fields, updated on menu changes and size allocations, let iOS tablets reopen a menu
 * closed during rotation, and any size change reopens an open menu.
 */
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.Accounts;
using Autofac;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.ViewModels.AppMenu;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Views
{
    public partial class MasterPage : CustomControls.MasterDetailPage
    {
        #region Fields
        private readonly INavigationProvider _navigationProvider;
        /// <summary>
        /// Child view model whose IsBusy enables or disables Application.Current.MainPage.
        /// </summary>
        private BaseViewModel _childViewModel;
        private double _width, _height;
        #endregion
        #region Properties

        /// <summary>
        /// Static and shared by all MasterPage instances: menu open or close captures
        /// _currentRotation, and each size allocation copies it into _previousRotation.
        /// </summary>
        static DisplayRotation _currentRotation;
        static DisplayRotation _previousRotation;

        #endregion

        #region Constructors
        public MasterPage(BasePage view)
        {
            InitializeComponent();
            _navigationProvider = AppContainer.Resolve<INavigationProvider>();

            Detail = new TransparentNavigationPage(new MasterContentPage(view) { BackgroundColor = Color.Transparent });
            BindingContext = AppContainer.Resolve<MasterPageViewModel>();
            IsPresentedChanged += Handle_IsPresentedChanged;
            
            // Width and Height are -1 before layout, so the first real allocation counts as a size
            // change.
            _width = this.Width;
            _height = this.Height;
            if (view.BindingContext is BaseViewModel viewModel)
            {
                _childViewModel = viewModel;
                _childViewModel.PropertyChanged += ChildViewModel_PropertyChanged;
            }

            // Tablets dock the menu beside the detail in landscape.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                MasterBehavior = MasterBehavior.SplitOnLandscape;
            }

            // Android with density above 2 divides pixels by 160 (density above 3) or 120.
            // Example: density 2.625 and 1080 x 2160 give 9 wide and a ratio of 18, so
            // headerbg18x9.png; 2340 high gives 19.5 and headerbg19x9.png. A ratio below 17 keeps
            // the default image.
            if (Device.RuntimePlatform.Equals("Android"))
            {
                DisplayInfo displayInfo = DeviceDisplay.MainDisplayInfo;

                if (displayInfo.Density > 2)
                {
                    int size = displayInfo.Density > 3 ? 160 : 120;

                    if (Math.Round(displayInfo.Width / size).Equals(9))
                    {
                        var ratio = displayInfo.Height / size;
                        if (ratio >= 17 && ratio <= 18)
                        {
                            BackgroundImageSource = "headerbg18x9.png";
                        }
                        else if (ratio > 18 && ratio < 19)
                        {
                            BackgroundImageSource = "headerbg18_5x9.png";
                        }
                        else if (ratio >= 19)
                        {
                            BackgroundImageSource = "headerbg19x9.png";
                        }
                    }
                }               
            }            
        }

        #endregion

        #region overrides

        /// <summary>
        /// Each branch that returns true consumes the press.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            NavigationPage currentDetailPage = Detail as NavigationPage;
            if (currentDetailPage != null)
            {
                var masterPage = currentDetailPage.CurrentPage as MasterContentPage;
                if (masterPage != null && masterPage.ContentView is Accounts.AccountsPage)
                {
                    // If the menu's view model is not a MenuViewModel, the accounts page falls
                    // through to the checks below.
                    var MenuModel = MenuView.BindingContext as MenuViewModel;
                    if (MenuModel != null)
                    {
                        MenuModel.LogoutCommand.Execute(this);
                        return true;
                    }
                }
            }
            var currentMasterPage = currentDetailPage?.CurrentPage as MasterContentPage;
            if (currentMasterPage != null)
            {
                var contentPage = currentMasterPage.ContentView as BaseWebViewPage;
                if (contentPage != null)
                {
                    var webview = contentPage.CustomWebView;
                    // A web view with history steps back before any page navigation happens.
                    if (webview != null && webview.CanGoBack())
                    {
                        webview.GoBack();
                        return true;
                    }
                }
            }
            // With no navigation detail, or a single page and no modals, the press goes to
            // accounts; NavigateToAsync is not awaited.
            if (currentDetailPage == null || (currentDetailPage.Navigation.NavigationStack.Count == 1
                                              && currentDetailPage.Navigation.ModalStack.Count == 0))
            {
                _navigationProvider.NavigateToAsync<AccountsViewModel>();
                return true;
            }
            return base.OnBackButtonPressed();
        }
        #endregion

        private void ChildViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BaseViewModel.IsBusy))
            {
                // Disables the application's main page as a whole, not just this page.
                Application.Current.MainPage.IsEnabled = !_childViewModel.IsBusy;
            }
        }

        private void Handle_IsPresentedChanged(object sender, EventArgs e)
        {
			//Reset Popup on menu opening
			DisplayInfo display = DeviceDisplay.MainDisplayInfo;
			_currentRotation = display.Rotation;
			var currentMasterPage = (Detail as NavigationPage)?.CurrentPage as MasterContentPage;
			if (currentMasterPage != null)
			{
                currentMasterPage.ContentView?.ClosePopup();
            }

			// _previousRotation holds the rotation captured at the menu change before the latest
			// size allocation, so a difference means the device turned since then. On an iOS
			// tablet, a close in that state is turned back into open.
			if (Device.Idiom == TargetIdiom.Tablet && Device.RuntimePlatform.Equals("iOS") && !IsPresented && _currentRotation != _previousRotation)
			{
				IsPresented = true;
			}

			MenuView.UpdateVisibility(IsPresented);
        }

        /// <summary>
        /// Works in density-independent units. A long-to-short ratio that rounds to 1.33 picks
        /// Header_4_3: 2048 x 1536 gives 1.33, while 1280 x 800 gives 1.6 and Header_16_9.
        /// </summary>
        private void MasterBackgroundImageAndroidTablet()
        {
            DisplayInfo _mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            double width = _mainDisplayInfo.Width / _mainDisplayInfo.Density;
            double height = _mainDisplayInfo.Height / _mainDisplayInfo.Density;

            if (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                if (Math.Round((width > height ? width / height : height / width), 2).Equals(Math.Round(1.33333, 2)))
                {
                    BackgroundImageSource = "Header_4_3";
                }
                else
                {
                    BackgroundImageSource = "Header_16_9";
                }
            }
        }

        /// <summary>
        /// The rotation copy runs on every allocation, even when the size has not changed.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
   
            //Reset Popup Position
            _previousRotation = _currentRotation;

			if (_width != width || _height != height)
            {
                _width = width;
                _height = height;
                MasterBackgroundImageAndroidTablet();

                if (IsPresented)
                {
                    // When the menu is open, it is closed and reopened 100 ms later on the main
                    // thread.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Task.Delay(100);
                        IsPresented = false;
                        IsPresented = true;
                    });
                }
            }
        }
    }
}
