/*
 * Runs the login screen. The constructors resolve a LoginViewModel, bind it, and connect its
 * alert, logon-result, dispose and property events to this page, along with MessagingCenter and
 * session-expiry subscriptions. OnAppearing initializes the model, sets margins for each platform
 * and shows any alert passed in at construction. Model property changes either show or cancel a
 * busy overlay tied to _busyDialogCts, or rebuild the page as the new main page. Session expiry
 * and the timeout constructor both use ShowTimeOut to bring the expired-session banner forward.
 * User id edits, the clear button and the remember switch all go through the model's
 * forget-user-id prompt and ResetUserName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Views.EventArguments;
using PeltaLio.Shared.ViewModels.SyvarenAuth;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Application = Xamarin.Forms.Application;
using NavigationPage = Xamarin.Forms.NavigationPage;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Essentials;
using PeltaLio.Shared.Providers.Syvaren;

namespace PeltaLio.Shared.Views.SyvarenAuth
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// Bound as BindingContext, so its events drive most of the handlers below.
        /// </summary>
        private readonly LoginViewModel _model;
        private readonly ISession _session;
        private readonly IReportingService _reportingService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly ISyvarenProvider _syvarenProvider;
        /// <summary>
        /// Set by the ApplicationOnStart message and consumed once in OnAppearing, where it is
        /// cleared before ShowTouchPrompt runs.
        /// </summary>
        private bool _appStart;
        /// <summary>
        /// Last size handled by OnSizeAllocated, so dialogs are laid out and shown again only when
        /// the size actually differs.
        /// </summary>
        private double _width, _height;
        /// <summary>
        /// Length of the user id captured in OnAppearing; Handle_UserIdValueChange treats a shorter
        /// current value as an edit of a saved id.
        /// </summary>
        private int userIdLength;
        /// <summary>
        /// Set once the user agrees to forget the saved id, after which later value changes skip
        /// the prompt.
        /// </summary>
        private bool isUserIdModified;
        /// <summary>
        /// Alert handed to the constructor; shown in OnAppearing and then cleared by DisplayAlert.
        /// </summary>
        private Alert _alert;
        /// <summary>
        /// Token source for the busy overlay currently shown, replaced every time IsBusy changes.
        /// </summary>
        private CancellationTokenSource _busyDialogCts;

        /// <summary>
        /// Chains to the parameterless constructor so all wiring is done first. The idle message is
        /// used only for an idle logout that is not forced; for example, isTimeOut, idleTimeLogout
        /// and isForceLogOut all true give ShowTimeOut(false) and the "Mfa_Timeout" text.
        /// </summary>
        public LoginPage(bool isTimeOut, bool idleTimeLogout = false, bool isForceLogOut = false, Alert alert = null) : this()
        {
            SessionExpiredDialog.IsVisible = false;
            if (isTimeOut)
            {
                ShowTimeOut(!isForceLogOut && idleTimeLogout);
            }
            this._alert = alert;
        }

        public LoginPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            _model = AppContainer.Resolve<LoginViewModel>();
            _model.AllowClose = false;
            _model.AlertChanged += Model_ErrorChanged;
            _model.LogonAttemptCompleted += Model_LogonAttemptCompleted;
            _model.OnDispose += Model_OnDispose;
            BindingContext = _model;
            MessagingCenter.Subscribe<object>(this, Messages.ApplicationOnResume.ToString(), ShowTouchPrompt);
            _model.PropertyChanged += Model_PropertyChanged;
            _session = AppContainer.Resolve<ISession>();
            MessagingCenter.Subscribe<object>(this, Messages.ApplicationOnStart.ToString(), (sender) =>
            {
                _appStart = true;
            });
            // Removing before adding keeps this page's handler registered no more than once on the
            // session.
            _session.Expired -= HandleTimeOut;
            _session.Expired += HandleTimeOut;
            MessagingCenter.Subscribe<object>(this, Messages.ConfigurationLoaded.ToString(), (sender) =>
            {
                OnConfigLoadFinish();
            });
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|home", "login", null, null);
            _deviceInfoProvider = AppContainer.Resolve<IDeviceInfoProvider>();
            _reportingService = AppContainer.Resolve<IReportingService>();
            _cryptoProvider = AppContainer.Resolve<ICryptoProvider>();
            _syvarenProvider = AppContainer.Resolve<ISyvarenProvider>();
        }

        /// <summary>
        /// Runs as async void, so every exception is caught here and reported instead of reaching a
        /// caller.
        /// </summary>
        protected override async void OnAppearing()
        {
            try
            {
                await _model.InitializeAsync(null);
                if (_appStart)
                {
                    _appStart = false;
                    ShowTouchPrompt(null);
                }
                var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
                // Converts pixels to device-independent units; for example, 1080 px at density 3
                // gives 360, which takes the Android branch that shrinks FdicWhiteLabel to 12.
                var width = mainDisplayInfo.Width / mainDisplayInfo.Density;
                if (Device.RuntimePlatform == Device.Android)
                {
                    if (width <= (double)360)
                    {
                        FdicWhiteLabel.FontSize = 12;
                    }
                }

                switch (Device.RuntimePlatform)
                {
                    case nameof(Device.iOS):
                        // On iOS, the timeout label and logo are pushed below the top safe-area
                        // inset.
                        TimeoutLabel.Margin = new Thickness(0, On<Xamarin.Forms.PlatformConfiguration.iOS>().SafeAreaInsets().Top, 0, 0);
                        IxtavoLogo.Margin = new Thickness(0, On<Xamarin.Forms.PlatformConfiguration.iOS>().SafeAreaInsets().Top, 0, 0);
                        IxtavoLogo.AdaFocus = true;
                        break;
                    default:
                        // Elsewhere, margins come from the status bar height, and only when the
                        // main page is a TransparentNavigationPage. The logo also drops by
                        // TimeoutLabel.HeightRequest while the banner is visible, so the two don't
                        // overlap.
                        if ((Application.Current as App).MainPage as TransparentNavigationPage is TransparentNavigationPage nav)
                        {
                            TimeoutLabel.Margin = new Thickness(0, nav.StatusBarHeight, 0, 0);
                            IxtavoLogo.Margin = new Thickness(0, SessionExpiredDialog.IsVisible ? nav.StatusBarHeight + TimeoutLabel.HeightRequest : nav.StatusBarHeight, 0, 0);
                        }
                        break;
                }

                // The null-conditional chain gives 0 when there is no model, value or string.
                userIdLength = _model?.UserId?.Value?.Length ?? 0;
                base.OnAppearing();

                if(_alert !=null)
                {
                    await DisplayAlert();
                }

                ErrorLabel.QuickAdaFocus = Device.RuntimePlatform == Device.iOS;

                _reportingService.ReportAdditionalLogging(
                                  eventType: EventType.LoginPageAppearingSuccessful,
                                  loggingType: AdditionalLoggingType.Authentication,
                                  transType: null,
                                  eventData: "Success"
                              );
            }
            catch (Exception ex)
            {
                // The failure report carries device details; the rooted flag becomes lowercase
                // "true" or "false" before it is encrypted.
                _reportingService.ReportingServiceMoreInfo(
                    eventType: EventType.LoginPageAppearingFailed,
                    transType: null,
                    eventData: ex.ToString(),
                    udid: _deviceInfoProvider.Udid,
                    appVersion: _deviceInfoProvider.AppVersion,
                    deviceType: _deviceInfoProvider.DeviceType,
                    isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                    userAgent: _deviceInfoProvider.UserAgent,
                    deviceOsVersion: _deviceInfoProvider.DeviceOsVersion
                );
            }




        }

        private async Task DisplayAlert()
        {
             // Buttons are keyed by their text, and the choice is matched back against
             // AcceptButtonText. Accept and cancel texts must differ and be non-null, because the
             // dictionary initializer throws on a duplicate or null key.
             string result= await  AppContainer.Resolve<IAlertProvider>().DisplayAlertAsync(_alert.Title, _alert.Message, new Dictionary<string,bool>
              {
                   { _alert.AcceptButtonText, true },
                   { _alert.CancelButtonText, true },
              }, true);
            if (result == _alert.AcceptButtonText )
            {
               _alert.ResponseAction?.Invoke();
            }
            else
            {
                _alert.CancelAction?.Invoke();
            }
            // Cleared so a later OnAppearing doesn't show the same alert again.
            _alert = null;
        }

        protected override void OnDisappearing()
        {
            // Disposing the model raises OnDispose, which drops the ApplicationOnResume
            // subscription.
            _model.Dispose();
            base.OnDisappearing();
        }

        private void OnConfigLoadFinish()
        {
            // Runs only on the first launch. Tracking repeats only if no page has been recorded
            // yet or the current page is still the login home state.
            if (App.IsFirstLaunch)
            {
                App.IsFirstLaunch = false;
                if (AnalyticsServiceProvider.CurrentPage == null || AnalyticsServiceProvider.CurrentPage.Equals("mob|login|home"))
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|home", "login", null, null);
                }
            }
        }

        private void SetGridPadding(double width)
        {
            // A wide tablet centres a 660-unit column; for example, width 1000 gives (1000 - 660)
            // / 2 = 170 on each side. Widths of 720 or less get a fixed 50.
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

        protected override async void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    SetGridPadding(width);
                }

                // On a size change, each DialogPage from the modal provider is reparented to the
                // main page, laid out to its full size and shown again, one after another.
                // Failures are only logged.
                if (_width != width || _height != height)
                {
                    var pages = AppContainer.Resolve<IModalPageProvider>().GetAppDialogPage();

                    var dialogPages = pages.OfType<DialogPage>();
                    foreach (var dialogPage in dialogPages)
                    {
                        dialogPage.Parent = Xamarin.Forms.Application.Current.MainPage;
                        dialogPage.Layout(new Rectangle(0, 0, Xamarin.Forms.Application.Current.MainPage.Width,
                                Application.Current.MainPage.Height));
                        await dialogPage.Show();

                    }
                    _width = width;
                    _height = height;
                }
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }

        private void HandleTimeOut(object sender, ExpiredEventArgs e)
        {
            // Only timeout expiries show the banner. e.Logout picks the idle or MFA text, and the
            // UI change is marshalled to the main thread.
            if (e.IsTimeout)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    ShowTimeOut(e.Logout);
                });
            }
        }

        private void Handle_Unfocused(object sender, EventArgs e)
        {
            // Reverses Handle_Focused over 200 ms: the overlay is hidden, everything slides back
            // and the greeting scales back to full size.
            overlay.IsVisible = false;
            overlay.TranslateTo(0, 0, 200, Easing.Linear);
            loginElements.TranslateTo(0, 0, 200, Easing.Linear);
            hello.ScaleTo(1, 200, Easing.Linear);
        }
        private void Handle_Focused(object sender, EventArgs e)
        {
            // On focus, the overlay and login elements slide up by the greeting's height while the
            // greeting shrinks to nothing, leaving room for the keyboard.
            overlay.IsVisible = true;
            overlay.TranslateTo(0, -hello.Height, 200, Easing.Linear);
            hello.ScaleTo(0, 200, Easing.Linear);
            loginElements.TranslateTo(0, -hello.Height, 200, Easing.Linear);
        }
        protected void ShowTouchPrompt(object sender)
        {
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy toggles the busy overlay. For RefreshScreen, the flag is reset before a fresh
            // LoginPage(false) replaces the main page, so the new page goes through full
            // construction and wiring.
            switch (e.PropertyName)
            {
                case nameof(_model.IsBusy):
                    DisplayLoadingPage();
                    break;
                case nameof(_model.RefreshScreen):
                     if (_model.RefreshScreen)
                    {
                        _model.RefreshScreen = false;
                        Application.Current.MainPage = new TransparentNavigationPage(new LoginPage(false));
                    }
                    break;
            }
        }

        private void DisplayLoadingPage()
        {
            // Any earlier overlay is cancelled first, so at most one token source is live. When
            // IsBusy is false, this only cancels.
            CancelBusyPage();

            if (_model.IsBusy)
            {
                _busyDialogCts = new CancellationTokenSource();
                AppContainer.Resolve<IBusyPageProvider>().DisplayLoadingPage(_model, _busyDialogCts.Token);
            }
        }

        private void CancelBusyPage()
        {
            // The null-conditional calls let this run when no overlay exists, and nulling the
            // field keeps a disposed source from being cancelled again.
            _busyDialogCts?.Cancel();
            _busyDialogCts?.Dispose();
            _busyDialogCts = null;
        }



        /// <summary>
        /// Handle_s the clear username button clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private async void Handle_ClearUsernameButtonClicked(object sender, EventArgs e)
        {
            // A saved id is cleared only if the user confirms the forget prompt. An unsaved typed
            // id is cleared at once, with the remember switch turned off.
            if (_model.HasSavedUserId)
            {
                if (await _model.PromptForgetUserIdAlert())
                {
                    ResetUserName();
                }
            }
            else if (UserIdEntry.EnteredValue != null)
            {
                RememberUsernameSwitch.IsToggled = false;
                ResetUserName(); //Clear the LanID when not remembered
            }
        }

        /// <summary>
        /// Handle_s the remember user name toggle.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private async void Handle_RememberUserNameToggle(object sender, EventArgs e)
        {
            // Prompts only when the switch has just been turned off while an id is saved;
            // declining leaves the id in place.
            if (!_model.RememberUserName && _model.HasSavedUserId)
            {
                if (await _model.PromptForgetUserIdAlert())
                {
                    ResetUserName();
                }
            }
        }

        /// <summary>
        /// Resets the user name.
        /// </summary>
        private void ResetUserName()
        {
            // Re-enables the entry, clears it, hides biometrics and returns focus so the user can
            // type a new id.
            UserIdEntry.IsEnabled = true;
            UserIdEntry.EnteredValue = string.Empty;
            _model.IsBiometricVisible = false;
            UserIdEntry.Focus();
        }


        /// <summary>
        /// Models the error changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="AlertEventArgs"/> instance containing the event data.</param>
        public async void Model_ErrorChanged(object sender, AlertEventArgs e)
        {
            await MainThread.InvokeOnMainThreadAsync(async () =>
             {
                 // Messages containing "2021" get the confirmation alert, and all others get the
                 // error alert; both run on the main thread.
                 await (e.Message.Contains("2021") ? Handler_ConfirmationAlert(e) : Handler_ErrorAlert(e));
             });
        }

        private void Model_LogonAttemptCompleted(object sender, bool success)
        {

            // A failed logon moves accessibility focus to the error label so the message gets read
            // out.
            if (!success)
                this.ErrorLabel.SetAdaFocus();
        }

        private void Model_OnDispose(object sender, bool success)
        {
            MessagingCenter.Unsubscribe<object>(this, Messages.ApplicationOnResume.ToString()); //Unsub ApplicationOnResume from LoginPage
        }

        /// <summary>
        /// Handler_s the confirmation alert.
        /// </summary>
        /// <returns>The confirmation alert.</returns>
        /// <param name="error">Error.</param>
        private async Task Handler_ConfirmationAlert(AlertEventArgs error)
        {
            // Accepting opens the sign-in page in the external browser through Launcher;
            // cancelling does nothing.
            if (await AppContainer.Resolve<IAlertProvider>().DisplayAlertAsync("Attention",
                                                                                    error.Message,
                                                                                    AppContainer.Resolve<ILanguageProvider>()["Caps_OK_Button_Text"],
                                                                                    AppContainer.Resolve<ILanguageProvider>()["ButtonText_Cancel"]))
            {
                await Launcher.OpenAsync("https://login.bank.example/SignIn");
            }
        }

        /// <summary>
        /// Handler_s the error alert.
        /// </summary>
        /// <returns>The error alert.</returns>
        /// <param name="error">Error.</param>
        private async Task Handler_ErrorAlert(AlertEventArgs error)
        {
            // response stays false for single-button alerts. CancelAction runs only for the
            // localized exit-notice title when the user didn't accept, so an exit notice with just
            // OK also cancels. Every other case runs ResponseAction.
            var response = false;
            if (!String.IsNullOrEmpty(error.CancelButtonText))
            {
                response = await AppContainer.Resolve<IAlertProvider>().DisplayAlertAsync(error.Title, error.Message, error.AcceptButtonText, error.CancelButtonText);
            }
            else
            {
                await (Application.Current as App).MainPage.DisplayAlert(error.Title, error.Message, error.AcceptButtonText);
            }

            if (error.Title == AppContainer.Resolve<ILanguageProvider>()["Exit_Notice_Title"] && !response)
            {
                error.CancelAction?.Invoke();
            }
            else
            {
                error.ResponseAction?.Invoke();
            }

        }

        private void ShowTimeOut(bool idleTimeLogout)
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS, the banner is removed and reinserted at index 0 before RaiseChild moves
                // it to the top of the z-order.
                rootLayout.Children.Remove(SessionExpiredDialog);
                rootLayout.Children.Insert(0, SessionExpiredDialog);
            }
            rootLayout.RaiseChild(SessionExpiredDialog);
            SessionExpiredDialog.IsVisible = true;
            TimeoutLabel.Text = AppContainer.Resolve<ILanguageProvider>()[idleTimeLogout ? "Login_Timeout" : "Mfa_Timeout"];
            // Accessibility focus moves to the label after a one-second delay and is set back on
            // the main thread.
            Task.Delay(1000).ContinueWith(t => Device.BeginInvokeOnMainThread(() => TimeoutLabel.SetAdaFocus()));
        }

        /// <summary>
        /// Handles the login button clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        void LoginButton_Clicked(object sender, System.EventArgs e)
        {
            // Starting a login hides the expired-session banner.
            SessionExpiredDialog.IsVisible = false;
        }
        private async void Handle_UserIdValueChange(object sender, EventArgs e)
        {
            if (!isUserIdModified)
            {
                LoginEntry entry = sender as LoginEntry;
                if (entry != null && entry.HasSavedUserId)
                {
                    // A saved id that got shorter than the baseline prompts the user; for example,
                    // a baseline of 8 and one deleted character gives 7, which is less than 8.
                    // Accepting resets the entry, and declining restores the masked saved id.
                    if ((UserIdEntry?.ValidatableObject as Models.Validation.Validatable<string>)?.Value?.Length < userIdLength)
                    {
                        if (await _model.PromptForgetUserIdAlert())
                        {
                            isUserIdModified = true;
                            ResetUserName();
                        }
                        else
                        {
                            UserIdEntry.EnteredValue = await _model.GetMaskedUserId();
                        }
                    }
                }
            }
        }
    }
}
