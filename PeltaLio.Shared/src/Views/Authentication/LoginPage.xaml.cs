/*
 * Code-behind for the sign-in screen: it binds a SignonViewModel, forwards the model's alerts,
 * busy state and logon results into dialogs, focus changes and a busy overlay, and starts
 * biometric or password logon from user and app events. Messages on app start and resume trigger
 * the biometric prompt, while session expiry and the timeout constructor reveal the
 * session-expired banner. Layout code picks tablet backgrounds, centres the form on wide tablets
 * and re-lays open dialog pages when the size changes. Entry focus slides the form up over the
 * greeting, and that focus state is reapplied whenever the Android tablet background is chosen
 * again.
 */
using Autofac;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Authentication;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using DeviceIdiom = Xamarin.Essentials.DeviceIdiom;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Application = Xamarin.Forms.Application;
using NavigationPage = Xamarin.Forms.NavigationPage;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Authentication
{
    public partial class LoginPage : ContentPage
    {
        readonly SignonViewModel _model;
        private readonly INavigationProvider _navigationProvider;
        private readonly ISession _session;
        /// <summary>
        /// Set by the start message and cleared in OnAppearing, so the biometric prompt runs once
        /// on the first appearance after app start.
        /// </summary>
        private bool _appStart;
        /// <summary>
        /// Last allocated size; starts at 0 so the first real allocation counts as a change.
        /// </summary>
        private double _width;
        private double _height;
        /// <summary>
        /// Whether an entry has focus; it decides if the form is shifted up over the greeting.
        /// </summary>
        private bool _isEntryFocused;

        /// <summary>
        /// Computed once per page instance; it controls the side overlay image and the Android
        /// tablet backgrounds.
        /// </summary>
        private bool _isAndroidTablet = DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Idiom == DeviceIdiom.Tablet;

        /// <summary>
        /// The parameterless constructor runs first, so the banner controls already exist when the
        /// timeout banner is shown.
        /// </summary>
        public LoginPage(bool isTimeOut) : this()
        {
            if (isTimeOut)
            {
                ShowTimeOut();
            }
        }

        public LoginPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            _model = AppContainer.Resolve<SignonViewModel>();
            _model.AllowClose = false;
            _model.AlertChanged += Model_ErrorChanged;
            _model.LogonAttemptCompleted += Model_LogonAttemptCompleted;
            _model.OnDispose += Model_OnDispose;
            BindingContext = _model;
            // On resume the biometric prompt is offered again; this subscription is the one
            // removed when the model is disposed.
            MessagingCenter.Subscribe<object>(this, Messages.ApplicationOnResume.ToString(), ShowTouchPrompt);
           
            _navigationProvider = AppContainer.Resolve<INavigationProvider>();
            _session = AppContainer.Resolve<ISession>();
            _model.PropertyChanged += Model_PropertyChanged;
            dialogContainer.IsVisible = false;

            MessagingCenter.Subscribe<object>(this, Messages.ApplicationOnStart.ToString(), sender =>
            {
                _appStart = true;
            });
            _session.Expired -= HandleTimeOut;
            _session.Expired += HandleTimeOut;
            MessagingCenter.Subscribe<object>(this, Messages.ConfigurationLoaded.ToString(), sender =>
            {
                OnConfigLoadFinish();
            });
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|home", "login");
            OverlaySidesImage.IsVisible = _isAndroidTablet;
        }

        protected override void OnAppearing()
        {
            if (_appStart)
            {
                _appStart = false;
                ShowTouchPrompt(null);
            }

            #region iPhone X Notch space
            // iOS takes its top inset from the safe area; the other branch uses the status bar
            // height of the transparent navigation page, and pushes the logo further down by the
            // timeout label's height while the session-expired banner is showing.
            if (Device.RuntimePlatform == "iOS")
            {
                TimeoutLabel.Margin = new Thickness(0, Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(this.On<iOS>()).Top, 0, 0);
                IxtavoLogo.Margin = new Thickness(0, Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(this.On<iOS>()).Top, 0, 0);
            }
            else
            {
                if (Application.Current is App app && app.MainPage is TransparentNavigationPage transparentPage)
                {
                    TimeoutLabel.Margin = new Thickness(0, transparentPage.StatusBarHeight, 0, 0);
                    IxtavoLogo.Margin = new Thickness(0, SessionExpiredDialog.IsVisible ? transparentPage.StatusBarHeight + TimeoutLabel.HeightRequest : transparentPage.StatusBarHeight, 0, 0);
                }
            }

            #endregion
            base.OnAppearing();
        }

        private void OnConfigLoadFinish()
        {
            // Runs only on the first launch, and only if no other page was tracked first, so the
            // login page load is not reported after the user has gone elsewhere.
            if (App.IsFirstLaunch)
            {
                App.IsFirstLaunch = false;
                //Send login screen loading event only if the first page is login page
                if(AnalyticsServiceProvider.CurrentPage == null || AnalyticsServiceProvider.CurrentPage.Equals("mob|login|home"))
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|home", "login");
                }
            }
        }
        
        /// <summary>
        /// Set grid padding
        /// </summary>
        private void SetGridPadding(double width)
        {
            // Wide screens keep a content column of about 660 units: a width of 1024 gives
            // (int)(364) / 2 = 182 per side, and 1025 also gives 182 through integer division; 720
            // or less uses 50.
            if (width != 0 && width > 720)
            {
                var padding = (int)(width - 660) / 2;
                LoginGrid.Padding = new Thickness(padding, 0);
            }
            else
            {
                LoginGrid.Padding = new Thickness(50, 0);
            }
        }

        private void LoginBackgroundImageForAndroidTablet()
        {

            var displayInfo = DeviceDisplay.MainDisplayInfo;
            // Sizes are turned into device-independent units before the aspect ratio is taken.
            double width = displayInfo.Width / displayInfo.Density;
            double height = displayInfo.Height / displayInfo.Density;

            if (_isAndroidTablet)
            {
                // The long side over the short side, rounded to two places: 1024x768 gives 1.33
                // and the 4:3 images, while 1280x800 gives 1.6 and the 16:9 images.
                if (Math.Round(width > height ? width / height : height / width, 2) == 1.33)
                {
                    LoginBackground.Source = "LoginScreen_4_3";
                    OverlaySidesImage.Source = "LoginOverlay_4_3";
                }
                else
                {
                    LoginBackground.Source = "LoginScreen_16_9";
                    OverlaySidesImage.Source = "LoginOverlay_16_9";
                }

                LoginBackground.Aspect = Aspect.AspectFill;
                // Changing the background reapplies the current focus offset, so a focused form
                // stays shifted after rotation.
                SetOverlayOnModeChange();

            }

        }

        private void LoginBackgroundImageForIOSTablet()
        {
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            if (DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                if (displayInfo.Orientation == DisplayOrientation.Landscape)
                {
                    LoginBackground.Source = "LoginBackgroundLandscape";
                }
                else
                {
                    LoginBackground.Source = "LoginBackground";            
                }
            }
        }
        private void SetOverlayOnModeChange()
        {
            // The form and overlay move up by the greeting's height while it shrinks to nothing,
            // all in 200 ms; when unfocused everything goes back to rest.
            overlay.TranslateTo(0, _isEntryFocused ? -hello.Height : 0, 200);
            hello.ScaleTo(_isEntryFocused ? 0 : 1, 200);
            loginElements.TranslateTo(0, _isEntryFocused ? -hello.Height : 0, 200);
        }
        protected async override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);
                //LoginBackground background image for android tablet
                LoginBackgroundImageForAndroidTablet();

                //LoginBackground background image for ios tablet
                LoginBackgroundImageForIOSTablet();

                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    SetGridPadding(width);
                }
                // Dialog pages are re-parented to the main page and laid out again at its full
                // size only when the size really changed, because the layout pass can run many
                // times for one size.
                if (_width != width || _height != height)
                {
                    var pages = AppContainer.Resolve<IModalPageProvider>().GetAppDialogPage();
                    // Iterates over a copy, so the provider's list can change while dialogs are
                    // shown.
                    foreach (var page in pages.ToArray())
                    {
                        if (page is DialogPage dialogPage)
                        {
                            dialogPage.Parent = Application.Current.MainPage; 
                            dialogPage.Layout(new Rectangle(0, 0,
                                                   Application.Current.MainPage.Width,
                                                   Application.Current.MainPage.Height));
                            await dialogPage.Show();
                        }
                    }

                    _width = width;
                    _height = height;
                }
            }
            catch (Exception e)
            {
                // Any failure in this layout pass is logged rather than thrown out of the async
                // void override.
                CrashLogger.TrackError(e);
            }
        }

        public async void Model_ErrorChanged(object sender, AlertEventArgs e)
        {
            // Alerts are shown on the main thread, since the model may raise the event from
            // elsewhere; a message containing "2021" gets the confirmation dialog and every other
            // message gets the regular error dialog.
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                await (e.Message.Contains("2021") ? Handler_ConfirmationAlert(e) : Handler_ErrorAlert(e));
            });
        }

        void Model_LogonAttemptCompleted(object sender, bool success)
        {
            if (!success)
            {
                ErrorLabel.SetAdaFocus(true);
            }
        }

        void Model_OnDispose(object sender, bool success)
        {
            MessagingCenter.Unsubscribe<object>(this, Messages.ApplicationOnResume.ToString());
        }

        private async Task Handler_ConfirmationAlert(AlertEventArgs error)
        {
            // Accepting opens the external sign-in page in the system launcher; cancelling does
            // nothing.
            if (await AppContainer.Resolve<IAlertProvider>().DisplayAlertAsync("Attention", error.Message, "OK", "Cancel"))
            {
                await Launcher.OpenAsync("https://login.example/SignIn");
            }
        }

        private async Task Handler_ErrorAlert(AlertEventArgs error)
        {
            // Stays false for single-button alerts, so such an alert titled with the exit notice
            // runs CancelAction, not ResponseAction.
            bool response = false;
            if (!string.IsNullOrEmpty(error.CancelButtonText))
            {
                response = await AppContainer.Resolve<IAlertProvider>().DisplayAlertAsync(error.Title, error.Message, error.AcceptButtonText, error.CancelButtonText);
            }
            else
            {
                await (Application.Current as App).MainPage.DisplayAlert(error.Title, error.Message, error.AcceptButtonText);
            }
            // For the exit notice, declining runs the cancel action; any other alert, or an
            // accepted exit notice, runs the response action.
            if (error.Title == AppContainer.Resolve<ILanguageProvider>()["Exit_Notice_Title"] && !response)
                error.CancelAction?.Invoke();
            else
                error.ResponseAction?.Invoke();
        }

        private void Handle_Unfocused(object sender, EventArgs e)
        {
            _isEntryFocused = false;
            overlay.TranslateTo(0, 0, 200);
            loginElements.TranslateTo(0, 0, 200);
            hello.ScaleTo(1, 200);
        }

        private void Handle_Focused(object sender, EventArgs e)
        {
            _isEntryFocused = true;
            overlay.TranslateTo(0, -hello.Height, 200);
            hello.ScaleTo(0, 200);
            loginElements.TranslateTo(0, -hello.Height, 200);
        }

        private void Handle_Completed(object sender, EventArgs e)
        {
            // Pressing return submits the password logon only when no session is already alive.
            if (!_session.IsAlive)
            {
                _model.LogonWithPasswordCommand.Execute(null);
            }
        }

        protected void ShowTouchPrompt(object sender)
        {
            // The biometric prompt is skipped while a session is live or a dialog is open, so it
            // never stacks over other UI.
            if (!_session.IsAlive && !_navigationProvider.HasOpenDialog)
            {
                _model.LogonWithBiometricCommand.Execute(null);
            }
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every IsBusy change toggles the busy overlay through DisplayLoadingPage.
            if (e.PropertyName == nameof(SignonViewModel.IsBusy))
            {
                DisplayLoadingPage();
            }
        }

        private void DisplayLoadingPage()
        {
            var modalPageProvider = AppContainer.Resolve<IModalPageProvider>();
            // The busy page shares the view model, so its bindings follow the same state; when
            // busy ends the top modal page is removed.
            if (_model.IsBusy)
            {
                var busyPage = new BusyPage { BindingContext = _model };
                modalPageProvider.PushModalPage(busyPage);
                modalPageProvider.ShowModalPage();
            }
            else
            {
                modalPageProvider.RemoveModalPage(true);
            }
        }

        private void Handle_ClearUsernameButtonClicked(object sender, EventArgs e)
        {
            // Clearing makes the user ID editable again, drops the remembered name and hides the
            // biometric option, which depends on the stored name.
            UserIdEntry.IsEnabled = true;
            RememberUsernameSwitch.IsToggled = false;
            UserIdEntry.EnteredValue = null;
            _model.IsBiometricVisible = false;
            UserIdEntry.Focus();
        }

        private void HandleTimeOut(object sender, ExpiredEventArgs e)
        {
            // Only timeout expirations show the banner; it is posted to the main thread because it
            // changes layout children.
            if (e.IsTimeout)
            {
                MainThread.BeginInvokeOnMainThread(ShowTimeOut);
            }
        }

        private void ShowTimeOut()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                // On iOS the banner is moved to the first child slot before RaiseChild brings it
                // to the top of the z-order.
                rootLayout.Children.Remove(SessionExpiredDialog);
                rootLayout.Children.Insert(0, SessionExpiredDialog);
            }
            rootLayout.RaiseChild(SessionExpiredDialog);
            SessionExpiredDialog.IsVisible = true;
        }

    }
}
