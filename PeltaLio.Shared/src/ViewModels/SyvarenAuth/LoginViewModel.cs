/*
 * Runs the login screen up to the accounts page. The constructor blocks until the stored user id,
 * its masked form and the biometric state are loaded. InitializeAsync adds the Syvaren SDK
 * callbacks and, on the first initialization in the process, may start a biometric login.
 * RunJourney logs out a lingering Syvaren session, then binds or logs in; both journeys end in
 * callbacks that send errors to HandleError or continue through HandleSuccessfulLogin to profiles,
 * post-login checks and AccountsViewModel. Password.Value is read by the SDK's password prompt, so
 * it stays set until an OTP prompt, an error or the end of the post-login steps.
 */
using Flurl.Http;
using Newtonsoft.Json.Linq;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.SyvarenAuth;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.MobileAds;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.Information;
using PeltaLio.Shared.ViewModels.Settings;
using PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Syvaren;
using Xamarin.Essentials;
using Xamarin.Forms;
using PeltaLio.Shared.Providers.Obvetra;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth
{
    /// <summary>
    /// View model for the login screen: collects credentials, decides between a Syvaren bind
    /// journey and a login journey, maps Syvaren and server error codes to alerts, then loads user
    /// profiles and opens the accounts page.
    /// </summary>
    public class LoginViewModel : BaseViewModel
    {
        /// <summary>
        /// Top-level key read from error.dataJson. RunLoginJourney reads it for Unknown errors, and
        /// HandleError reads it when the payload has no failure_data Error_Code.
        /// </summary>
        internal const string SERVER_ERROR_CODE = "server_error_code";
        /// <summary>
        /// When server_error_code in an Unknown login error equals this value, RunLoginJourney
        /// clears the user's Syvaren data. It then drops biometric enrollment for a biometric
        /// attempt, or runs the journey again for a password attempt.
        /// </summary>
        internal const string SYVAREN_MALFORMED_ERROR_CODE = "2016";
        /// <summary>
        /// In HandleError's branch without an Error_Code, a matching server_error_code only closes
        /// the busy dialog and returns, so no alert or inline error is shown.
        /// </summary>
        internal const string SYVAREN_AUTH_SESSION_EXPIRED_CODE = "4002";
        private const string BIOMETRIC_TOKEN_MISMATCH_ERROR_CODE = "9999";
        /// <summary>
        /// A masked id is this prefix plus the last STORED_USER_ID_LENGTH characters of the stored
        /// id, so it is always 4 + 4 = 8 characters long. For example, a stored "abcd1234" is shown
        /// as "****1234".
        /// </summary>
        private const string MASKED_USERNAME_PREFIX = "****";
        /// <summary>
        /// Length of a masked id. GetCurrentUserId needs both this length and the prefix before it
        /// swaps a typed value for the stored id.
        /// </summary>
        private const int USER_ID_LENGTH = 8;
        /// <summary>
        /// Number of trailing characters of the stored id kept visible. A stored id shorter than
        /// this gives an empty masked id.
        /// </summary>
        private const int STORED_USER_ID_LENGTH = 4;
        /// <summary>
        /// FAILURE_DATA, REASON, TYPE and LOCKED build the JSON paths failure_data.reason.type,
        /// checked by IsAccountLocked, and failure_data.reason.data.Error_Code, read by
        /// HandleError.
        /// </summary>
        private const string FAILURE_DATA = "failure_data";
        private const string REASON = "reason";
        private const string TYPE = "type";
        private const string LOCKED = "locked";
        /// <summary>
        /// Compared case-insensitively with the Syvaren error message to detect that a bind or
        /// login was started while a session was still active; that case shows a force-close alert
        /// and then redirects to login.
        /// </summary>
        private const string APPIMPLEMENTATION_ERROR_MESSAGE = "Attempt to start a session (bind) with a current primary active session.";
        #region properties

        private bool _hasSavedUserId;
        private bool _rememberUserName;
        private bool _isBiometricVisible;
        private bool _isBiometricCapable;
        private bool _isBiometricToggled;
        private bool _deregisterBiometric;
        /// <summary>
        /// Set to true by RunBindJourney and to false by RunLoginJourney. HandlePostLoginActions
        /// reads it so that every successful bind leads to the biometric terms dialog on a capable,
        /// unrooted device.
        /// </summary>
        private bool _isBindJourney;
        /// <summary>
        /// Reported as None when the factory returned no biometric provider.
        /// </summary>
        public BiometricAuthenticationType BiometricAuthType { get; private set; }
        private IThreadingProvider _threadingProvider;
        private IAlertProvider _alertProvider;
        private INavigationProvider _navigator;
        private IBiometricAuthProvider _bioProvider;
        private ILanguageProvider _languageProvider;
        private ILocationProvider _locationProvider;
        private IStorageProvider _storageProvider;
        private IDeviceInfoProvider _deviceInfoProvider;
        private ICloseApplication _closeApplicationProvider;
        private IRiskRatingProvider _riskRatingProvider;
        private ICryptoProvider _cryptoProvider;
        private IConfigurationProvider _configurationProvider;
        private IModuleAvailabilityProvider _moduleAvailabilityProvider;
        private IAdvertisementProvider _advertisementProvider;
        private ISession _session;
        private INetworkCredentialsProvider _networkCredentialsProvider;
        private IModalPageProvider _modalPageProvider;
        private IBusyPageProvider _busyPageProvider;
        private IMessagingProvider _messagingProvider;
        private IUserProfileService _userProfileService;
        private IReportingService _reportingService;
        private ISyvarenProvider _syvarenProvider;
        private IAppSettingsProvider _appSettingsProvider;
        private IObvetraProvider _obvetraProvider;
        private IObvetraTokenProvider _obvetraTokenProvider;

        /// <summary>
        /// Static, so it is shared by every instance. Only the first InitializeAsync call in the
        /// process may start a biometric login automatically, because that call sets it to false.
        /// </summary>
        private static bool freshLogin = true;

        /// <summary>
        /// Holds the typed user id, or the masked stored id shown at start.
        /// AddCredentialsValidationRules adds a not-empty rule to this and to _password.
        /// </summary>
        private Validatable<string> _userId = new Validatable<string>();
        private Validatable<string> _password = new Validatable<string>();
        private string _errorText = string.Empty;
        private string _userIdADA = string.Empty;
        private string _passwordADA = string.Empty;
        private string _englishButtonADA; 
        private string _spanishButtonADA;
        private bool _inlineErrorAdaFocus;
        /// <summary>
        /// Refreshed as a side effect each time the UserId getter runs, so it follows the current
        /// field value without a separate change handler.
        /// </summary>
        public string UserIdADA
        {
            get => _userIdADA;
            set => SetProperty(ref _userIdADA, value);
        }

        public string PasswordADA
        {
            get => _passwordADA;
            set => SetProperty(ref _passwordADA, value);
        }

        public Validatable<string> UserId 
        {
            get
            {
                // The '*' characters are stripped before formatting. A masked "****1234" is
                // therefore read as "1234", and an empty value falls back to the plain label.
                UserIdADA = _userId?.Value?.ToString().Length > 0 ? string.Format(_languageProvider["Login_Username_Formatted"], _userId?.Value?.ToString().Replace("*", string.Empty)) : _languageProvider["Login_Username"];
                return _userId;
            } 
            set => SetProperty(ref _userId, value);
        }

        public Validatable<string> Password
        {
            get
            {
                // Only the password's length is passed to the format string, so "secret" gives 6
                // and the characters themselves never reach the accessibility text.
                PasswordADA = _password?.Value?.ToString().Length > 0 ? string.Format(_languageProvider["Login_Password_Formatted"], _password?.Value?.ToString().Length) : _languageProvider["Login_Password"];
                return _password;
            }            
            set => SetProperty(ref _password, value);
        }

        public string ErrorText
        {
            get => _errorText;
            // A non-empty error also raises InlineErrorAdaFocus, and clearing the text lowers it.
            set { SetProperty(ref _errorText, value); InlineErrorAdaFocus = !string.IsNullOrEmpty(_errorText); }
        }

        public bool HasSavedUserId
        {
            get => _hasSavedUserId;
            set => SetProperty(ref _hasSavedUserId, value);
        }

        public bool RememberUserName
        {
            get => _rememberUserName;
            set => SetProperty(ref _rememberUserName, value);
        }

        public bool IsBiometricToggled
        {
            get => _isBiometricToggled;
            // Set only from inside the view model: at construction, from the toggle command, by
            // the rooted-device check and by the forget-user prompt.
            private set => SetProperty(ref _isBiometricToggled, value);
        }

        public bool IsBiometricVisible
        {
            get => _isBiometricVisible;
            set => SetProperty(ref _isBiometricVisible, value);
        }

        public bool IsBiometricCapable
        {
            get => _isBiometricCapable;
            set => SetProperty(ref _isBiometricCapable, value);
        }
        public bool DeregisterBiometric
        {
            get => _deregisterBiometric;
            // Set by confirming the toggle-off prompt. It is sent to Syvaren as UnenrollBiometric,
            // and after the next successful login it clears local enrollment and resets itself to
            // false.
            private set => SetProperty(ref _deregisterBiometric, value);
        }

        public bool IsFdicEnabled { get; }
        public bool InlineErrorAdaFocus
        {
            get => _inlineErrorAdaFocus;
            set => SetProperty(ref _inlineErrorAdaFocus, value);
        }
        public string EnglishButtonADA
        { 
            get => _englishButtonADA;
            set => SetProperty(ref _englishButtonADA, value);
        }
        public string SpanishButtonADA 
        { 
            get => _spanishButtonADA;
            set => SetProperty(ref _spanishButtonADA, value);
        }
        public string VersionNumber { get => "Version: " + _deviceInfoProvider.AppVersion; }

        #endregion

        #region commands
        public ICommand LogonWithPasswordCommand { get; private set; }
        public ICommand LogonWithBiometricCommand { get; private set; }
        public ICommand NavigateToCommand { get; private set; }
        public ICommand LocationCommand { get; private set; }
        public ICommand SetCurrentLanguageCommand { get; private set; }
        public ICommand BiometricToggleCommand { get; }
        #endregion

        #region events
        /// <summary>
        /// Raised only by the password path with true when ErrorText is empty. Exceptions caught in
        /// Logon return before it is raised.
        /// </summary>
        public event EventHandler<bool> LogonAttemptCompleted;
        /// <summary>
        /// Raised with true as the last step of Dispose, after every unsubscribe.
        /// </summary>
        public event EventHandler<bool> OnDispose;

        #endregion
        public LoginViewModel(
            IThreadingProvider threadingProvider,
            IAlertProvider alertProvider,
            INavigationProvider navigator,
            IBiometricAuthProviderFactory biometricAuthProviderFactory,
            ILanguageProvider languageProvider,
            ILocationProvider locationProvider,
            IStorageProvider storageProvider,
            IDeviceInfoProvider deviceInfoProvider,
            ICloseApplication closeApplicationProvider,
            IRiskRatingProvider riskRatingProvider,
            ICryptoProvider cryptoProvider,
            IAdvertisementProvider advertisementProvider,
            IConfigurationProvider configurationProvider,
            IModuleAvailabilityProvider moduleAvailabilityProvider,
            IModalPageProvider modalPageProvider,
            IBusyPageProvider busyPageProvider,
            IMessagingProvider messagingProvider,
            ISession session,
            INetworkCredentialsProvider networkCredentialsProvider,
            IUserProfileService userProfileService,
            IReportingService reportingService,
            ISyvarenProvider syvarenProvider,
            IAppSettingsProvider appSettingsProvider,
            IObvetraProvider obvetraProvider,
            IObvetraTokenProvider obvetraTokenProvider,
            IFeatureFlagsProvider featureFlagsProvider) : base(
                session, 
                reportingService, 
                deviceInfoProvider, 
                cryptoProvider, 
                alertProvider, 
                storageProvider,
                languageProvider, 
                configurationProvider,
                obvetraProvider)
        {
            _threadingProvider = threadingProvider;
            _alertProvider = alertProvider;
            _navigator = navigator;
            // The factory may return null. Every later use checks _bioProvider before calling it.
            _bioProvider = biometricAuthProviderFactory.GetBiometricProvider();
            _languageProvider = languageProvider;
            _locationProvider = locationProvider;
            _storageProvider = storageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _closeApplicationProvider = closeApplicationProvider;
            _riskRatingProvider = riskRatingProvider;
            _cryptoProvider = cryptoProvider;
            _configurationProvider = configurationProvider;
            _moduleAvailabilityProvider = moduleAvailabilityProvider;
            _advertisementProvider = advertisementProvider;
            _session = session;
            _networkCredentialsProvider = networkCredentialsProvider;
            _modalPageProvider = modalPageProvider;
            _busyPageProvider = busyPageProvider;
            _messagingProvider = messagingProvider;
            _userProfileService = userProfileService;
            _reportingService = reportingService;
            _syvarenProvider = syvarenProvider;
            _appSettingsProvider = appSettingsProvider;
            _obvetraProvider = obvetraProvider;
            _obvetraTokenProvider = obvetraTokenProvider;

            string storedUserId = null;
            string maskedUserId = null;
            // Task.Run followed by Wait blocks the constructor until the user id and biometric
            // state are read. The assignments after the commands therefore see loaded values and
            // not the nulls set just above.
            Task.Run(async () =>
            {
                storedUserId = await GetStoredUserId();
                maskedUserId = await GetMaskedUserId();
                // _bioProvider may be null when the factory has no provider; the device then
                // counts as not biometric capable.
                IsBiometricCapable = _bioProvider != null && (await _bioProvider.GetBiometricCapabilities()).IsSupported;
                BiometricAuthType = _bioProvider == null ? BiometricAuthenticationType.None : await _bioProvider.GetBiometricAuthType();
                await SetBiometricVisibility();
            }).Wait();
            // Registers this instance with the navigator before any command can run.
            _navigator.CurrentViewModel = this;
            LogonWithPasswordCommand = CreateCommandAsync(LogonWithPassword, false);
            LogonWithBiometricCommand = CreateCommandAsync(LogonWithBiometric, false);
            NavigateToCommand = CreateRelayCommandAsync<string>(NavigateTo, true);
            LocationCommand = CreateCommandAsync(OpenLocation, true);
            SetCurrentLanguageCommand = CreateRelayCommandAsync<string>(async (language) =>
            {
                // Only the analytics label has 'ñ' replaced, so "Español" is tracked as "Espanol"
                // while SetAppLanguage still gets the original text.
                var replacedLanguage = language.Replace('ñ', 'n');
                var component = LinkType.Footer.ToString();
                AnalyticsServiceProvider.TrackActionForLinkClick(replacedLanguage, component, component + "-" + replacedLanguage, "rb.content.language");
                await SetAppLanguage(language);
            }, true);
            BiometricToggleCommand = this.CreateRelayCommand<bool>(isOn => { BiometricToggleHandler(isOn); }, true);

            // A saved id turns on both HasSavedUserId and RememberUserName. The field shows the
            // masked form, not the stored id.
            HasSavedUserId = !string.IsNullOrEmpty(storedUserId);
            UserId.Value = maskedUserId;
            RememberUserName = HasSavedUserId;
            // The toggle starts on only when a masked id is shown, remember-me is on and the
            // biometric button is visible. For example, a stored id with enrollment that the OS no
            // longer offers leaves it off.
            IsBiometricToggled = !string.IsNullOrEmpty(UserId.Value) && RememberUserName && IsBiometricVisible;

            IsFdicEnabled = featureFlagsProvider.IsFeatureAvailable(Feature.FdicLogo);

            // Each resume runs SetBiometricVisibility again. That may hide the button and unenroll
            // the user if the OS no longer offers biometrics.
            Xamarin.Forms.MessagingCenter.Subscribe<object>(this, Messages.ApplicationOnResume.ToString(), async (sender) =>
            {
                await SetBiometricVisibility();
            });
            AddCredentialsValidationRules();
           
            MessagingCenter.Subscribe<object>(this, Messages.BiometricAuthUnenrolled.ToString(), sender => IsBiometricVisible = false);
            MessagingCenter.Subscribe<object>(this, Messages.BiometricAuthEnrolled.ToString(), sender => IsBiometricVisible = true);
            MessagingCenter.Subscribe<object>(this, Messages.ConfigurationsLoadAttemptCompletedSet.ToString(), sender => { HandleConfigurationsLoaded(); });
            // Only the "EnrolledInBiometricLogin" property leads to a visibility recheck; other
            // stored properties are ignored.
            MessagingCenter.Subscribe<StorageProvider, string>(this, Messages.StoredPropertyChanged.ToString(), async (sender, property) => { await HandleStoredPropertyChanged(property); });
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The Syvaren SDK callbacks are subscribed here and not in the constructor, and
            // Dispose removes them. A password prompt is answered with the current Password value,
            // recovery requests go to HandleError, and OTP prompts open the delivery-method modal.
            MessagingCenter.Subscribe<Syvaren.ISyvarenSDK, PasswordAuthSession>(this, PasswordAuthSession.Messages.PromiseInputAsynchronously, HandlePromiceInputMessage);
            MessagingCenter.Subscribe<Syvaren.ISyvarenSDK, AuthenticationError>(this, PasswordAuthSession.Messages.PromiseRecoveryForError, HandleAuthenticationErrorMessage);
            MessagingCenter.Subscribe<Syvaren.ISyvarenSDK>(this, CustomUIHandler.Messages.StartActivityIndicator, (sender) => { ShowBusyDialog(_busyPageProvider); });
            MessagingCenter.Subscribe<Syvaren.ISyvarenSDK>(this, CustomUIHandler.Messages.EndActivityIndicator, (sender) => { CancelBusyDialog(); });
            MessagingCenter.Subscribe<Syvaren.ISyvarenSDK, OtpFormsSession>(this, OtpFormsSession.Messages.PromiseFormInputAsynchronouslyWithHandler, OtpHandlePromiseFormInput);
            SetSpanish();
            // The automatic biometric start needs a stored id and a visible biometric button. When
            // it runs, the maintenance check happens inside LogonWithBiometric, so the else branch
            // keeps the check on every path.
            if (freshLogin && !string.IsNullOrWhiteSpace(await GetStoredUserId()) && IsBiometricVisible)
            {
                LogonWithBiometricCommand.Execute(null);
            }
            else
            {
                await HandlePreLoginMaintenance();
            }
            // Cleared whether or not the biometric start ran, so returning to this screen later
            // never starts biometric login by itself.
            freshLogin = false;
            // Each button's text combines the shared prompt, the language name and
            // GetLanguageButtonAda's selected or not-selected wording.
            EnglishButtonADA = AppResources.ChooseYourPreferredLanguageSelected_ADA + "," + AppResources.English_Language + "," + GetLanguageButtonAda(AppResources.English_Language);
            SpanishButtonADA = AppResources.ChooseYourPreferredLanguageSelected_ADA + "," + AppResources.Spanish_Language + "," + GetLanguageButtonAda(AppResources.Spanish_Language);
            return await base.InitializeAsync(parameter);
        }

        public override void Dispose()
        {
            base.Dispose();
            MessagingCenter.Unsubscribe<object>(this, Messages.BiometricAuthEnrolled.ToString());
            MessagingCenter.Unsubscribe<object>(this, Messages.BiometricAuthUnenrolled.ToString());
            MessagingCenter.Unsubscribe<object>(this, Messages.ConfigurationsLoadAttemptCompletedSet.ToString());
            MessagingCenter.Unsubscribe<Syvaren.ISyvarenSDK, PasswordAuthSession>(this, PasswordAuthSession.Messages.PromiseInputAsynchronously);
            MessagingCenter.Unsubscribe<Syvaren.ISyvarenSDK, AuthenticationError>(this, PasswordAuthSession.Messages.PromiseRecoveryForError);
            MessagingCenter.Unsubscribe<Syvaren.ISyvarenSDK>(this, CustomUIHandler.Messages.StartActivityIndicator);
            MessagingCenter.Unsubscribe<Syvaren.ISyvarenSDK>(this, CustomUIHandler.Messages.EndActivityIndicator);
            MessagingCenter.Unsubscribe<Syvaren.ISyvarenSDK, OtpFormsSession>(this, OtpFormsSession.Messages.PromiseFormInputAsynchronouslyWithHandler);
            OnDispose?.Invoke(this, true);
        }

        /// <summary>
        /// Submits Password.Value as it is at the moment Syvaren asks. Callers clear the password
        /// only after the journey, so clearing it earlier would send null.
        /// </summary>
        private void HandlePromiceInputMessage(Syvaren.ISyvarenSDK sender, PasswordAuthSession session)
        {
            session.Submit(Password.Value);
        }

        /// <summary>
        /// Called when Syvaren asks for an OTP form. By then the password has been submitted, so it
        /// is cleared here. The session's Syvaren expiry timer is started, and the modal gets both
        /// the delivery methods and the SDK session so it can answer the prompt itself.
        /// </summary>
        private void OtpHandlePromiseFormInput(Syvaren.ISyvarenSDK sender, OtpFormsSession session)
        {
            Password.Value = null;
            _session.SyvarenSessionExpireTimer();
            var result = new OtpDeliveryMethodResult
            {
                DeliveryMethods = session.GetDeliveryMethods(),
                Session = session
            };
            _navigator.OpenModalPage<OtpDeliveryMethodSelectionViewModel, OtpDeliveryMethodResult>(result);
            _reportingService.ReportAdditionalLogging(EventType.OtpInitiated, AdditionalLoggingType.Authentication, null, "Success", "");
        }

        private void HandleAuthenticationErrorMessage(Syvaren.ISyvarenSDK sender, AuthenticationError error)
        {
            HandleError(error);
        }

        /// <summary>
        /// Clears the password, closes every modal and then expires the shared session. Error
        /// paths, failed profile loads and post-login failures use it to return the user to a clean
        /// login.
        /// </summary>
        private void RedirectToLogin()
        {
            Password.Value = null;
            _navigator.CloseModalStack();
            _session.Expire();
        }

        private async Task LogonWithPassword()
        {
            await Logon();
        }

        /// <summary>
        /// Skips the credential validation of the password path, because the stored id is used and
        /// no password is sent. The maintenance check still runs first, and the busy dialog is
        /// shown before the journey starts.
        /// </summary>
        private async Task LogonWithBiometric()
        {
           
            if (await HandlePreLoginMaintenance())
            {
                return;
            }
            ShowBusyDialog(_busyPageProvider);

            AnalyticsServiceProvider.TrackActionForLoginClick(LoginType.Biometric.ToString(), "login");
            AnalyticsServiceProvider.LoginType = LoginType.Biometric.ToString();
            AnalyticsServiceProvider.IsLoginAttepmt = true;
            // The stored id is read and the journey started on the main thread. The journey then
            // continues through Syvaren callbacks after this method returns.
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var userId = await GetStoredUserId();
                return RunJourney(userId, true);
            });

         
        }

        /// <summary>
        /// Password path: maintenance check, analytics, validation, unmasking the user id, then
        /// session setup before the journey.
        /// </summary>
        private async Task Logon()
        {
            if (await HandlePreLoginMaintenance())
            {
                return;
            }

            AnalyticsServiceProvider.TrackActionForLoginClick(LoginType.Keyboard.ToString(), "login");
            AnalyticsServiceProvider.LoginType = LoginType.Keyboard.ToString();

            if (ValidateCredentials())
            {
                // Turns a displayed masked id back into the stored id; a typed id is used trimmed.
                var userId = await GetCurrentUserId();
                ErrorText = string.Empty;

                // Runs before _session.Create so that the session-expired flag and the messaging
                // client are reset for the new login.
                LogOnConfigurations();

                try
                {
                    // The session is created with only the user id; token and profiles are filled
                    // in by HandleSuccessfulLogin.
                    _session.Create(userId, string.Empty, new List<Models.Authentication.Profile>(), string.Empty, string.Empty, string.Empty);
                    await RunJourney(userId);
                    await Task.CompletedTask;
                }
                catch(Exception ex)
                {
                    // Any exception from session creation or journey start is only tracked. The
                    // method then returns without raising LogonAttemptCompleted.
                    AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, ex.Message.ToString().ToLower(), "login");
                    return;
                }
                
            }
            else
            {
                // An empty user id or password shows an inline error and reports a keyboard login
                // failure; no journey starts.
                ErrorText = _languageProvider["Login_UsernameAndPasswordError"];
                AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Keyboard.ToString(), ErrorText, "login");
            }

            // Reports success as "no error text", which also covers the journey having only
            // started; a Syvaren error that arrives later does not change this value.
            LogonAttemptCompleted?.Invoke(this, ErrorText == string.Empty);
        }

        /// <summary>
        /// Binds the device to the user in Syvaren. The password is always sent; a biometric bind
        /// is refused at once because biometrics cannot bind an unbound device.
        /// </summary>
        private async Task RunBindJourney(string userId, bool biometric = false)
        {
            // Marks the flow as a bind before the SDK call, so HandlePostLoginActions offers the
            // biometric terms dialog afterwards.
            _isBindJourney = true;
            // Clearing this flag makes HasShownTermsAndConditionsOnBiometricChange false, which on
            // its own also meets the terms-dialog condition after login.
            ClearHaveShownTermsAndConditionsOnBiometricFlag();
            // A new CustomUIHandler is registered for each journey, tied to the provider and the
            // shared session; it sends the start and end activity-indicator messages this view
            // model subscribes to.
            _syvarenProvider.SetUiHandler(new CustomUIHandler(_syvarenProvider, _session));
            Dictionary<object, object> sessionContextData = new Dictionary<object, object>();
            sessionContextData.Add("ApplicationVersion", _deviceInfoProvider.AppVersion);
            sessionContextData.Add("UsePasswordAuthentication", true);
            // Null-conditional reads put null values into the context when a provider or property
            // is missing; the set of keys stays the same.
            sessionContextData.Add("tmxid", _riskRatingProvider?.SessionId);
            sessionContextData.Add("udid", _deviceInfoProvider?.Udid);
            sessionContextData.Add("remember_username", RememberUserName);
            sessionContextData.Add("DeviceName", _deviceInfoProvider?.DeviceName);
            sessionContextData.Add("UserAgent", _deviceInfoProvider?.UserAgent);
            // The password is read and trimmed at this moment, so it must still be set when
            // RunJourney calls this method.
            sessionContextData.Add("password", Password.Value?.Trim());
            sessionContextData.Add("UnenrollBiometric", DeregisterBiometric);
            sessionContextData.Add("Env", string.Empty);

            // Prefix for the reporting text. On failure the error's JSON or "Failed." is appended,
            // for example "Bind Journey with password. " followed by the error JSON.
            var data = biometric ? "Bind Journey with biometric. " : "Bind Journey with password. ";

            // A biometric attempt on an unbound device clears enrollment, tells the user to use
            // the password, logs the failure and returns without calling Syvaren.
            if (biometric)
            {
                ClearBiometric();
                await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, _languageProvider["Biometric_Unavailable_UsePassword"], AppResources.Error_ButtonText_Ok);
                _reportingService.ReportingServiceMoreInfo(EventType.SyvarenBindJourneyFailed, null, data + "Failed.", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion); 
                return;
            }

            _reportingService.ReportAdditionalLogging(EventType.SyvarenBindJourneyStarted, AdditionalLoggingType.Authentication, null, data);
            // The SDK calls back with either a result or an error. The busy dialog is closed first
            // in every case, because the bind path shows no other busy handling after this point.
            _syvarenProvider.BindWithUserId(userId, sessionContextData, new Dictionary<object, object>(), async (result, error) =>
            {
                CancelBusyDialog();

                if (error != null)
                {
                    data += error?.ToJsonString();
                    _reportingService.ReportingServiceMoreInfo(EventType.SyvarenBindJourneyFailed, null, data, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    // The force-close message is matched case-insensitively on text, not on code,
                    // and is handled before any code-based branch.
                    if (string.Equals(error.message, APPIMPLEMENTATION_ERROR_MESSAGE, StringComparison.OrdinalIgnoreCase))
                    {
                        await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, AppResources.App_Force_Close, AppResources.Error_ButtonText_Ok);
                        RedirectToLogin();
                    }
                    else if (error.code == AuthenticationErrorCode.InvalidAuthenticator && IsAccountLocked(error))
                    {
                        DisplayAccountLockedMessage();
                    }
                    else if (error.message == _syvarenProvider.InitializationErrorMessage)
                    {
                        await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, AppResources.Syvaren_Initialization_Error_Message, AppResources.Error_ButtonText_Ok);
                    }
                    else if (!_session.MfaSessionExpired)
                    {
                        await HandleJourneyError(error);
                    }
                }
                else
                {
                    _reportingService.ReportAdditionalLogging(EventType.SyvarenBindJourneySuccessful, AdditionalLoggingType.Authentication, null, "Success");
                    await HandleSuccessfulLogin(userId, result);
                }
            });
        }

        /// <summary>
        /// async void, so callers cannot await the alert. On a rooted device it switches the
        /// biometric toggle off and warns the user. It is called only after navigation in the
        /// branch that skips the terms dialog.
        /// </summary>
        private async void ConsiderDisplayingBiometricJailBrokenError()
        {
            if (this.IsBiometricToggled && this._deviceInfoProvider.IsRooted)
            {
                this.IsBiometricToggled = false;
                await _alertProvider.DisplayAlertAsync(
                    _languageProvider["Error_Title"], 
                    _languageProvider["Biometric_RootedError"],
                    _languageProvider["Error_ButtonText_Ok"].ToUpper());
            }            
        }

        /// <summary>
        /// Login journey for a device already bound to the user. For a biometric login it does the
        /// session setup that Logon does on the password path.
        /// </summary>
        private void RunLoginJourney(string userId, bool biometric = false)
        {
            this._isBindJourney = false;

            if (biometric)
            {
                // Needed only for biometric: LogonWithBiometric skips Logon, so the messaging
                // reset and session creation happen here.
                LogOnConfigurations();
                _session.Create(userId, string.Empty, new List<Models.Authentication.Profile>(), string.Empty, string.Empty, string.Empty);
            }
            _syvarenProvider.SetUiHandler(new CustomUIHandler(_syvarenProvider, _session));
            Dictionary<object, object> sessionContextData = new Dictionary<object, object>();
            // ValidateCredentials runs its rules again. This also refreshes the fields' IsValid
            // state, so the password is sent only for a non-biometric attempt with both fields
            // filled.
            sessionContextData.Add("UsePasswordAuthentication", (!biometric && ValidateCredentials()));
            // Sent as the text "true" or "false", unlike the boolean values used for the other
            // flags.
            sessionContextData.Add("IsBioMetricEnabled", biometric.ToString().ToLower());
            sessionContextData.Add("ApplicationVersion", _deviceInfoProvider.AppVersion);
            sessionContextData.Add("tmxid", _riskRatingProvider?.SessionId);
            sessionContextData.Add("udid", _deviceInfoProvider?.Udid);
            sessionContextData.Add("remember_username", RememberUserName);
            sessionContextData.Add("DeviceName", _deviceInfoProvider?.DeviceName);
            sessionContextData.Add("UserAgent", _deviceInfoProvider?.UserAgent);
            sessionContextData.Add("UnenrollBiometric", DeregisterBiometric);
            if (!biometric && ValidateCredentials())
            {
                sessionContextData.Add("password", Password.Value?.Trim());
            };
            sessionContextData.Add("Env", string.Empty);

            var data = biometric ? "Login Journey with biometric. " : "Login Journey with password. ";
            _reportingService.ReportAdditionalLogging(EventType.SyvarenLoginJourneyStarted, AdditionalLoggingType.Authentication, null, data);
            // Error branches are tested in order: force-close text, account lock, SDK
            // initialization failure, Unknown with a server code, and device binding loss;
            // anything else goes through HandleJourneyError. Every branch except the biometric
            // binding-loss return then sends the failure report at the end.
            _syvarenProvider.AuthenticateWithUserId(userId, sessionContextData, new Dictionary<object, object>(), async (result, error) =>
            {
                if (error != null)
                {
                    data += error?.ToJsonString();

                    if (string.Equals(error.message, APPIMPLEMENTATION_ERROR_MESSAGE, StringComparison.OrdinalIgnoreCase))
                    {
                        CancelBusyDialog();
                        await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, AppResources.App_Force_Close, AppResources.Error_ButtonText_Ok);
                        RedirectToLogin();
                    }
                    else if (error.code == AuthenticationErrorCode.InvalidAuthenticator && IsAccountLocked(error))
                    {
                        DisplayAccountLockedMessage();
                    }
                    else if (error.message == _syvarenProvider.InitializationErrorMessage)
                    {
                        await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, AppResources.Syvaren_Initialization_Error_Message, AppResources.Error_ButtonText_Ok);
                    }
                    else if (error.code == AuthenticationErrorCode.Unknown && !string.IsNullOrEmpty(error.dataJson))
                    {
                        // dataJson is parsed only when it is not empty. A payload without
                        // server_error_code gives null and falls through to HandleJourneyError.
                        JObject messageJson = JObject.Parse(error.dataJson);
                        var serverErrorCode = messageJson?[SERVER_ERROR_CODE]?.ToString();
                        if (serverErrorCode == SYVAREN_MALFORMED_ERROR_CODE)
                        {
                            // The Syvaren data for the user is cleared first. For a password
                            // attempt the retry through RunJourney then checks binding again, so
                            // once the data is gone the device is treated as unbound and a bind
                            // journey runs.
                            ClearDataForUser(userId);
                            if (biometric) 
                            {
                                CancelBusyDialog();
                                ClearBiometric();
                                await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, _languageProvider["Biometric_Unavailable_UsePassword"], AppResources.Error_ButtonText_Ok);
                            } 
                            else
                            {
                                await RunJourney(userId);
                            }
                        }
                        else
                        {
                            await HandleJourneyError(error);
                        }
                    }
                    else if (!_session.MfaSessionExpired && error.code == AuthenticationErrorCode.InvalidDeviceBinding)
                    {
                        InitRiskProfile();
                        ClearDataForUser(userId);
                        // A biometric attempt cannot rebind, so enrollment is dropped and the user
                        // is asked to use the password. This return also skips the failure report
                        // below.
                        if (biometric)
                        {
                            ClearBiometric();
                            await _alertProvider.DisplayAlertAsync(_languageProvider["Error_Title"], _languageProvider["BiometricID_Failed_UsePassword"], _languageProvider["Error_ButtonText_Ok"]);
                            Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
                            Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
                            return;
                        }
                        else
                        {
                            // The password is still in Password.Value here, because HandleError
                            // has not run on this path, so the bind journey can send it.
                            RunBindJourney(userId);
                        }
                    }
                    else
                    {
                        // Only the biometric attempt closes its busy dialog here. The password
                        // path closed it in RunJourney before the login started.
                        if (biometric) { CancelBusyDialog(); }
                        await HandleJourneyError(error);
                    }
                    _reportingService.ReportingServiceMoreInfo(biometric ? EventType.SyvarenBiometricLoginJourneyFailed : EventType.SyvarenLoginJourneyFailed, null, data, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                }
                else
                {
                    _reportingService.ReportAdditionalLogging(EventType.SyvarenLoginJourneySuccessful, AdditionalLoggingType.Authentication, null, "Success");
                    await HandleSuccessfulLogin(userId, result);
                }
            });
        }

        /// <summary>
        /// Stores the user id and token in the shared session, sets the alive time and resets the
        /// OTP target counter. It broadcasts AuthenticationSuccess before profiles are loaded. The
        /// post-login steps run only if GetUserProfiles returns true, because a failed load has
        /// already redirected to login.
        /// </summary>
        private async Task HandleSuccessfulLogin(string userId, AuthenticationResult result)
        {
            _reportingService.ReportingServiceMoreInfo(EventType.SyvarenSignOn, null, "Success", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            _session.UserId = userId;
            _session.SyvarenAuthJwtToken = result.token;
            _session.SessionAliveTime = Constants.SessionAliveTime;
            _session.ResetOtpTargetsCounter();
            MessagingCenter.Send<object>(this, Messages.AuthenticationSuccess.ToString());
            if (await GetUserProfiles())
            {
                await HandlePostLoginActions();
            }
        }

        /// <summary>
        /// A Syvaren session that is still active must be logged out first. After logout the
        /// journey runs again; if the session is still active then, the app shows a force-close
        /// alert instead of trying again.
        /// </summary>
        private async Task RunJourney(string userId, bool biometric = false)
        {
            // isBound is read once, before the active-session check. The logout retry calls this
            // method again, so it is read again then.
            bool isBound = SyvarenSDK.Instance.IsBoundForUserWithUserId(userId);
            if (!_syvarenProvider.IsActiveSession)
            {
                // The busy dialog is closed before either journey starts. Later prompts show it
                // again through the SDK's activity-indicator messages.
                CancelBusyDialog();
                if (!isBound)
                {
                    await RunBindJourney(userId, biometric);
                }
                else
                {
                    RunLoginJourney(userId, biometric);
                }
            }
            else
            {
                var data = biometric ? "Login Journey with biometric. " : "Login Journey with password. ";
                // Reporting labels follow the path that would have run. For example, a biometric
                // attempt on an unbound device is reported as SyvarenBindJourneyFailed with "Bind
                // Journey with biometric. Failed.Previous syvaren session still active."
                var evenType = biometric ? EventType.SyvarenBiometricLoginJourneyFailed : EventType.SyvarenLoginJourneyFailed;
                if (!isBound) 
                {
                    data = biometric ? "Bind Journey with biometric. " : "Bind Journey with password. ";
                    evenType = EventType.SyvarenBindJourneyFailed;
                }
                _reportingService.ReportingServiceMoreInfo(evenType, null, data + "Failed." + "Previous syvaren session still active.", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion); 
                _syvarenProvider.Logout(async (bool result, AuthenticationError error) =>
                {
                    CancelBusyDialog();
                    if (_syvarenProvider.IsActiveSession)
                    {
                        await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, AppResources.App_Force_Close, AppResources.Error_ButtonText_Ok);
                    }
                    else
                    {
                        await RunJourney(userId, biometric);
                    }
                });
            }
        }

        /// <summary>
        /// Loads the user's profiles through the base InvokeMethod wrapper and fills the shared
        /// session. The ServiceMethod lambda writes into the captured userProfileResult, which this
        /// method reads after the call. It returns true on success, even when there are no
        /// profiles, and false after redirecting to login on any exception.
        /// </summary>
        private async Task<bool> GetUserProfiles()
        {
            bool result = false;
            UserProfileResult userProfileResult = new UserProfileResult();
            ServiceMethod serviceMethod = new ServiceMethod(async () =>
            {
                var userId = await GetCurrentUserId();
                userProfileResult = await _userProfileService.GetUserProfiles(userId);
                return userProfileResult;
            });

            try
            {
                // Whatever InvokeMethod throws is caught below; the busy dialog is closed in the
                // finally block on both outcomes.
                await InvokeMethod(serviceMethod, string.Empty, false, true);

                AnalyticsServiceProvider.RcifForAnalytics = userProfileResult?.DefaultProfile?.RelationshipRcifId;

                // With no profiles, the session profile fields keep the values set when the
                // session was created, and the method still returns true.
                if (userProfileResult?.Profiles?.Any() == true)
                {
                    string defaultProfileName = _cryptoProvider.Decrypt(userProfileResult.DefaultProfile.ProfileName);

                    _session.AuthRcifId = userProfileResult?.DefaultProfile?.AuthRcifId;
                    // Session profiles keep both the encrypted and decrypted name. They must be
                    // built before the in-place decryption below, or Decrypt would be applied to
                    // text that is already plain.
                    _session.Profiles = userProfileResult.Profiles.Select(p => new Models.Authentication.Profile
                    {
                        EncryptedName = p.ProfileName,
                        Id = p.Id,
                        Name = _cryptoProvider.Decrypt(p.ProfileName),
                        Type = p.ProfileType
                    }).ToList();
                    // The selected profile is the one whose decrypted name equals the default
                    // profile's decrypted name; with no match it is null.
                    _session.SelectedProfile = _session.Profiles?.FirstOrDefault(p => p.Name == defaultProfileName);
                    _session.RelationshipRcifId = userProfileResult?.DefaultProfile?.RelationshipRcifId;

                    AnalyticsServiceProvider.CustomerProfileCountForAnalytics = userProfileResult.Profiles.Count.ToString();
                    AnalyticsServiceProvider.CustomerProfileForAnalytics = userProfileResult.DefaultProfile.ProfileType.ToString();
                    // Profile names in the result are decrypted in place only after the session
                    // has copied the encrypted values.
                    userProfileResult.Profiles.ForEach(p => p.ProfileName = _cryptoProvider.Decrypt(p.ProfileName));
                    userProfileResult.DefaultProfile.ProfileName = defaultProfileName;
                }

                result = true;
                _reportingService.ReportAdditionalLogging(EventType.LoadUserProfilesSuccessful, AdditionalLoggingType.Authentication, null, "Success");

            }
            catch (Exception ex)
            {
                // Any failure sends the user back to login and is tracked in analytics, the crash
                // logger and the reporting service.
                result = false;
                RedirectToLogin();
                AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, ex.Message.ToString().ToLower(), "login");
                CrashLogger.TrackError(ex, null);
                _reportingService.ReportingServiceMoreInfo(EventType.LoadUserProfilesFailed, null, ex.ToString(), _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
            finally
            {
                CancelBusyDialog();
            }
            return result;
        }

        public bool HasShownInitialTermsAndConditions()
        {
            // A missing key counts as not shown.
            return _storageProvider.ContainsKey("HaveShownInitialTermsAndConditions")
                && _storageProvider.Get<bool>("HaveShownInitialTermsAndConditions");
        }

        public void SetShownTermsAndConditionsFlag()
        {
            _storageProvider.Set("HaveShownInitialTermsAndConditions", true);
        }

        public void ClearShownTermsAndConditionsFlag()
        {
            _storageProvider.Set("HaveShownInitialTermsAndConditions", false);
        }

        /// <summary>
        /// Post-login steps run in a fixed order. Configuration is reloaded if the pre-login load
        /// failed, then accounts availability is checked, then Obvetra starts if enabled. After
        /// that come background risk profiling and ad warm-up, saving remember-me, any biometric
        /// deregistration, and finally either the terms dialog or direct navigation. Any early
        /// return leaves the user on login.
        /// </summary>
        private async Task HandlePostLoginActions()
        {
            string extraData = string.Empty;
            if (_session.PreLoginConfigFailed)
            {
                ServiceMethod serviceMethod = new ServiceMethod(async () =>
                {
                    return await _configurationProvider.GetConfiguration();
                });

                try
                {
                    // The UTC start and end times are collected only for the failure report sent
                    // when the configuration still did not load.
                    extraData += string.Format("Method: GetConfiguration, Starting Executing at (UTC) {0:yyyy-MM-dd HH:mm:ss}", DateTime.UtcNow);
                    await InvokeMethod(serviceMethod, string.Empty, true, true);
                    extraData += string.Format(", Completed at (UTC) {0:yyyy-MM-dd HH:mm:ss}", DateTime.UtcNow);
                    _reportingService.ReportAdditionalLogging(EventType.LoadConfigurationSuccessful, AdditionalLoggingType.Authentication, null, "Post-login Configuration. ");
                }
                catch (Exception ex)
                {
                    extraData += string.Format(", Exception catched at (UTC) {0:yyyy-MM-dd HH:mm:ss}, Exception: {1}", DateTime.UtcNow, ex.ToString());
                    _configurationProvider.ConfigurationsDidLoad = false;
                    CrashLogger.TrackError(ex, null);
                    var log = "Post-login Configuration. " + ex;
                    _reportingService.ReportingServiceMoreInfo(EventType.LoadConfigurationFailed, null, log, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                }

                // Checking the flag, not just the catch, covers both a thrown load and a load that
                // returned without marking configurations as loaded.
                if (!_configurationProvider.ConfigurationsDidLoad)
                {
                    // The alert is handed to the view through the Alert property instead of being
                    // awaited here, and the session is expired through RedirectToLogin.
                    Alert = new Alert { Title = _languageProvider["Error_Title"], Message = _languageProvider["Configuration_Error_Text"], AcceptButtonText = _languageProvider["Error_ButtonText_Ok"] };
                    RedirectToLogin();
                    AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, _languageProvider["Configuration_Error_Text"], "login");
                    _reportingService.ReportingServiceMoreInfo(EventType.LoadConfigurationFailed, null, extraData, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    return;
                }
            }

            // After a successful login, an unavailable accounts module expires the session and
            // shows the maintenance alert, whose OK button closes the app.
            if (!IsAccountsAvailable())
            {
                RedirectToLogin();
                await DisplayMaintenance(true);
                return;
            }
            
            if (_configurationProvider.IsFeatureAvailable(Feature.ObvetraSurvey))
            {
                await InitObvetra();
            }

            // Reset only once configuration and availability checks have passed, so the next
            // pre-login maintenance check is not skipped.
            _session.PreLoginConfigFailed = false;

            // Started without awaiting, so risk profiling and advertisement warm-up do not delay
            // navigation.
            Task.Run(async () =>
            {
                InitRiskProfile();
                await _advertisementProvider.WarmUp();
            });

            // When remember-me is off, the stored id is removed, and SetStoredUserId then also
            // clears biometric enrollment.
            await SaveRememberMeSetting();

            if (DeregisterBiometric)
            {
                AnalyticsServiceProvider.CurrentPage = "mob|login|biometric id";
                AnalyticsServiceProvider.TrackActionForToolTrack("toggle off:biometric id", "complete", "login");
                DeregisterBiometric = false;
                ClearBiometric();
            }
            // The dialog is shown on a capable, unrooted device when the flow was a bind, when the
            // terms after a biometric change were not yet shown, or when the toggle is on but the
            // button is hidden. For example, a returning enrolled user on a login journey with the
            // flag set and the button visible takes the else branch straight to accounts.
            if ((IsBiometricCapable && (_isBindJourney || !HasShownTermsAndConditionsOnBiometricChange() ||
                    (IsBiometricToggled && !IsBiometricVisible))) && !_deviceInfoProvider.IsRooted)
            {
                // The flag is set before the dialog opens, so later logins skip it unless another
                // step clears the flag.
                SetHasShownTermsAndConditionsOnBiometricFlag();
                await _navigator.DisplayDialog<BiometricTermsDialogViewModel, bool>(async (callBackModel) =>
                {
                    AnalyticsServiceProvider.TrackActionForLoginSuccess(AnalyticsServiceProvider.LoginType, "login");
                    await _threadingProvider.InvokeOnMainThreadAsync(async () => await _navigator.SetRootPage<AccountsViewModel>());
                }, (IsBiometricToggled && !IsBiometricVisible));
            }
            else
            {
                await _threadingProvider.InvokeOnMainThreadAsync(async () => await _navigator.SetRootPage<AccountsViewModel>());
                // The rooted-device warning runs only in this branch; the dialog branch above is
                // already skipped on rooted devices.
                ConsiderDisplayingBiometricJailBrokenError();
                AnalyticsServiceProvider.TrackActionForLoginSuccess(AnalyticsServiceProvider.LoginType, "login");
            }

            // Cleared last, after every step that could still need it.
            Password.Value = null;
        }

        private async Task SaveRememberMeSetting()
        {
            await SetStoredUserId(RememberUserName ? _session.UserId : null);
        }

        private bool IsAccountsAvailable()
        {
            return _moduleAvailabilityProvider.IsModuleAvailable(Module.Accounts).IsAvailable;
        }

        /// <summary>
        /// A failure here is reported but not rethrown, so login continues without the survey SDK.
        /// For failures whose message contains either of the two listed codes, the locale is still
        /// updated and the production parameter set.
        /// </summary>
        private async Task InitObvetra()
        {
            try
            {
                var result = await _obvetraTokenProvider.GetToken();
                await _obvetraProvider.Init(result);
                _reportingService.ReportingServiceMoreInfo(EventType.ObvetraSdkInitializationSuccessful, null, null, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("10032") || ex.Message.Contains("10030"))
                {
                    await UpdateObvetraLocale();
                    _obvetraProvider.SetCustomParameter(CustomParameters.IsProd.ToString(), true);
                }
                _reportingService.ReportingServiceMoreInfo(EventType.ObvetraSdkInitializationFailed, null, ex.Message, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
        }

        /// <summary>
        /// Returns true to stop a login. It does so only when the pre-login configuration loaded
        /// and the accounts module is unavailable; after a failed pre-login load the check waits
        /// for HandlePostLoginActions, which reloads configuration first.
        /// </summary>
        private async Task<bool> HandlePreLoginMaintenance()
        {
            if (!_session.PreLoginConfigFailed && !IsAccountsAvailable())
            {
                await DisplayMaintenance();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The alert text comes from the accounts module's availability message. Choosing the
        /// single OK button closes the app, and postLogin only changes the reported label.
        /// </summary>
        private async Task DisplayMaintenance(bool postLogin = false)
        {
            var response = await _alertProvider.DisplayAlertAsync(
                _languageProvider["Error_Title"],
                _moduleAvailabilityProvider.IsModuleAvailable(Module.Accounts)?.Message,
                new Dictionary<string, bool> {
                    { _languageProvider["Error_ButtonText_Ok"], true }
                },
                false
            );
            _reportingService.ReportingServiceMoreInfo(EventType.AccountsModuleFlagOff, null, postLogin ? "Post-Login" : "Pre-Login", _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);

            if (string.Equals(response, _languageProvider["Error_ButtonText_Ok"]))
            {
                _closeApplicationProvider.CloseApplication();
            }
        }

        /// <summary>
        /// Sets the busy text before starting device profiling. Both post-login and the
        /// binding-loss branch use it.
        /// </summary>
        private void InitRiskProfile()
        {
            BusyText = _languageProvider["BusyMessage"];
            _riskRatingProvider.ProfileDevice();
        }

        /// <summary>
        /// For a language that is not current, the result is the not-selected text, ". ", the
        /// button word and ",", then the double-tap hint. For the current language it is the
        /// selected text, ". " and the button word only.
        /// </summary>
        private string GetLanguageButtonAda(string language)
        {
            return (CurrentAppLanguage != language ? AppResources.PreferredLanguageNotSelected_ADA : AppResources.SelectedAda) + ". " + AppResources.AdaButton + (CurrentAppLanguage != language ? "," + AppResources.DoubleTapToActivate : "");
        }

        /// <summary>
        /// Only the exact device type "Android" opens the Play store listing; any other value opens
        /// the App Store listing.
        /// </summary>
        private void NavigateToAppstore()
        {
            if (_deviceInfoProvider.DeviceType == "Android")
            {
                _navigator.OpenUri("https://play.google.com/store/apps/details?id=com.example.mobilebanking");
            }
            else
            {
                _navigator.OpenUri("https://itunes.apple.com/us/app/mobile-banking/id000000000?mt=8");
            }
        }

        /// <summary>
        /// Prepares a new login. It removes the stored chat token details through a
        /// container-resolved storage provider and restarts the messaging client when Message Us is
        /// enabled. It also clears the session-expired flag. Both the password and biometric paths
        /// call it before creating the session.
        /// </summary>
        private void LogOnConfigurations()
        {
            IStorageProvider storageProvider = AppContainer.Resolve<IStorageProvider>();
            storageProvider?.SecureRemove("LivePersonTokenDetails");

            if (_configurationProvider.IsFeatureAvailable(Feature.ContactAndSupportMessageUs))
            {
                _messagingProvider.Logout();
                _messagingProvider.Initialize();
            }
            _session.IsSessionExpired = false;
        }

        /// <summary>
        /// Only a not-empty rule is added, so any non-empty user id and password pass validation.
        /// </summary>
        private void AddCredentialsValidationRules()
        {
            UserId.Validations.Add(new IsNotNullOrEmptyRule<string>());
            Password.Validations.Add(new IsNotNullOrEmptyRule<string>());
        }

        /// <summary>
        /// Any option other than the three listed does nothing.
        /// </summary>
        private async Task NavigateTo(string selectedOption)
        {
            switch (selectedOption)
            {
                case "AboutUs":
                    await _navigator.DisplayDialog<AboutUsDialogViewModel>();
                    break;

                case "ContactUs":
                    await _navigator.DisplayDialog<ContactUsDialogViewModel>();
                    break;

                case "NeedHelp":
                    await _navigator.DisplayDialog<NeedHelpViewModel>();
                    break;
            }
        }

        /// <summary>
        /// Validate also updates each field's IsValid, which the view can show, so calling this
        /// method has a visible side effect.
        /// </summary>
        private bool ValidateCredentials()
        {
            if (UserId != null && Password != null)
            {
                UserId.Validate();
                Password.Validate();

                return UserId.IsValid && Password.IsValid;
            }

            return false;
        }

        private Task HandleStoredPropertyChanged(string property)
        {
            if (property == "EnrolledInBiometricLogin")
            {
                return SetBiometricVisibility();
            }

            return Task.CompletedTask;
        }
        
        /// <summary>
        /// When the OS no longer offers biometrics but the user is still enrolled, the user is
        /// unenrolled locally and in Syvaren. Visibility requires both enrollment and
        /// availability.
        /// </summary>
        private async Task SetBiometricVisibility()
        {
            string userId = await GetStoredUserId();
            bool isEnrolledInBiometric = await IsEnrolledInBiometric(userId);
            // With no biometric provider the feature counts as unavailable, so a still-enrolled
            // user is unenrolled here.
            bool isAvailable = _bioProvider != null ? await _bioProvider.IsBiometricAuthAvailable() : false;
            if (isEnrolledInBiometric && !isAvailable)
            {
                UnenrollBiometric();
            }
            IsBiometricVisible = isAvailable && isEnrolledInBiometric;
        }

        /// <summary>
        /// async void toggle handler with three cases. Turning it on without a user id, or without
        /// a password while the button is hidden, shows an alert but leaves the toggle on. Turning
        /// it off while a remembered id and the button are present asks for confirmation. Every
        /// other change just stores the new state.
        /// </summary>
        private async void BiometricToggleHandler(bool isToggleOn)
        {
            if (isToggleOn && (string.IsNullOrEmpty(UserId.Value) || (string.IsNullOrEmpty(Password.Value) && !IsBiometricVisible)))
            {
                Alert = new Alert { Title = _languageProvider["Error_Title"], Message = _languageProvider["Biometric_Blank_UsernameAndPassword"], AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper() };
                IsBiometricToggled = isToggleOn;
            }
            else if (!isToggleOn && !string.IsNullOrEmpty(UserId.Value) && RememberUserName && IsBiometricVisible)
            {
                string accepttButtonText = _languageProvider["BiometricID_ModalPopUp_AcceptButton"];
                string result = await _alertProvider.DisplayAlertAsync(
                _languageProvider["BiometricID_Settings_Disable_Alert_Title"],
                _languageProvider["BiometricID_Settings_Disable_Alert_Message"],
                new Dictionary<string, bool> {
                    { _languageProvider["BiometricID_ModalPopUp_CancelButton"], true },
                    { accepttButtonText, true }
                },
                false);

                // Confirming only marks the user for deregistration. Enrollment is cleared after
                // the next successful login, and the flag is also sent to Syvaren in the journey
                // context.
                DeregisterBiometric = string.Equals(result, accepttButtonText);
                // Confirming hides the button and turns the toggle off; cancelling sets both back
                // to true.
                IsBiometricVisible = IsBiometricToggled = !DeregisterBiometric;
            }
            else
            {
                IsBiometricToggled = isToggleOn;
            }
        }

        /// <summary>
        /// Asks whether to forget the saved id, using the masked id in the title. Consent only
        /// clears the screen flags; the stored id and enrollment are removed at the next successful
        /// login, when SaveRememberMeSetting sees RememberUserName false. Declining keeps
        /// remember-me on. It returns whether the user agreed.
        /// </summary>
        public async Task<bool> PromptForgetUserIdAlert()
        {
            string maskedUserId = await GetMaskedUserId();
            string message = $"Forget [{maskedUserId}]?";
            string confirmationButtonText = _languageProvider["Common_ConfirmationPromptYes"];
            var result = await _alertProvider.DisplayAlertAsync(
                message,
                _languageProvider["UnbindPrompt"],
                new Dictionary<string, bool> {
                    { _languageProvider["Common_ConfirmationPromptNoGoBack"], true },
                    { confirmationButtonText, true } 
                },
                false);
            var forgetSavedUserNameConcent = string.Equals(result, confirmationButtonText);
            if (forgetSavedUserNameConcent)
            {
                IsBiometricToggled = HasSavedUserId = RememberUserName = false;
            }
            else
            {
                RememberUserName = true;
            }
            return forgetSavedUserNameConcent;
        }

        /// <summary>
        /// The location is refreshed first. With a current location, the locator is opened with the
        /// coordinates as both destination and search point; otherwise the plain locator is opened.
        /// </summary>
        private async Task OpenLocation()
        {
            await _locationProvider.RefreshLocation();

            if (_locationProvider.CurrentLocation != null)
            {
                await _navigator.OpenUri($"https://www.bank.example/Locator?bank-get-directions-starting-coords=&daddr=%28{_locationProvider.CurrentLocation.Latitude}%2C{_locationProvider.CurrentLocation.Longitude}%29&autocompleteAddLat={_locationProvider.CurrentLocation.Latitude}&autocompleteAddLng={_locationProvider.CurrentLocation.Longitude}&type=branch&geoLocation=Your+Current+Location&iid=mob_navigation_locator");
            }
            else
            {
                await _navigator.OpenUri("https://www.bank.example/Locator?iid=mob_login_home_locator");
            }
        }

        private void HandleConfigurationsLoaded()
        {
        }

        private async Task<string> GetCurrentUserId()
        {
            string userId = UserId.Value?.Trim();
            // A value is treated as masked only if it starts with "****", ignoring case, and is
            // exactly 8 characters long. "****1234" is swapped for the stored id, while
            // "****12345" or any typed id is used as entered after trimming.
            if (userId != null && userId.StartsWith(MASKED_USERNAME_PREFIX, StringComparison.CurrentCultureIgnoreCase) && userId.Length == USER_ID_LENGTH)
            {
                // If we have a masked user id, grab the non masked version
                userId = await GetStoredUserId();
            }
            return userId;
        }

        public async Task<string> GetMaskedUserId()
        {
            string userId = await GetStoredUserId();
            // A null or short stored id gives an empty string, for example "abc" with its 3
            // characters; "abcd1234" gives "****1234".
            if (userId?.Length >= STORED_USER_ID_LENGTH)
            {
                userId = MASKED_USERNAME_PREFIX + userId.Substring(userId.Length - STORED_USER_ID_LENGTH);
            }
            else
            {
              return string.Empty;
            }
            return userId;
        }

        private async Task<string> GetStoredUserId()
        {
            var storedUserId = await _storageProvider.SecureGet("UserId");
            // The stored id is trimmed when read; a missing value stays null.
            return storedUserId?.Trim();
        }

        private async Task SetStoredUserId(string userId)
        {
            if (!string.IsNullOrEmpty(userId))
            {
                if (!userId.Equals(await GetStoredUserId()))
                {
                    // If the username has changed, remove any biometric set up 
                    this.ClearBiometric();
                }
                // Saving the same id keeps enrollment. A different id clears it first and then
                // overwrites the stored id.
                await _storageProvider.SecureSet("UserId", userId);
            }
            else
            {
                // An empty or null id removes the saved id and always drops biometric enrollment
                // with it.
                await _storageProvider.SecureSet("UserId", null);
                this.ClearBiometric();
            }
        }

        private async Task<bool> IsEnrolledInBiometric(string userId)
        {
            // Enrollment counts only when the key exists, the given id matches the stored id and
            // the stored flag is true. SetBiometricVisibility passes the stored id itself, so
            // there only the flag and a non-null id matter.
            var isEnrolledInBiometric = _storageProvider.ContainsKey("EnrolledInBiometricLogin") &&
                userId != null && userId.Equals(await GetStoredUserId());
            return isEnrolledInBiometric && _storageProvider.Get<bool>("EnrolledInBiometricLogin");
        }

        private void UnenrollBiometric()
        {
            // The local flag is cleared at once. Syvaren deregistration runs later on the main
            // thread, and the button is hidden only if that call succeeds.
            _storageProvider.Set("EnrolledInBiometricLogin", false);
            _threadingProvider.BeginInvokeOnMainThread(() =>
            {
                var sessionContextData = new Dictionary<object, object>();
                sessionContextData.Add("UserAgent", _deviceInfoProvider?.UserAgent);
                _syvarenProvider.BiometricDeregistration(sessionContextData, new Dictionary<object, object>(), (result, error) =>
                {
                    if (error == null)
                    {
                        this.IsBiometricVisible = false;
                        _reportingService.ReportAdditionalLogging(EventType.BiometricDeRegistrationSuccessful, AdditionalLoggingType.Authentication, null, "Success");
                    }
                    else
                    {
                        // A failed deregistration leaves the button as it was and is reported to
                        // both the reporting service and analytics. The local flag was already
                        // cleared above.
                        _reportingService.ReportingServiceMoreInfo(EventType.BiometricDeRegistrationFailed, null, error?.ToJsonString(), _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                        AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, error.code + ": " + error.message, "login");
                    }
                });
            });
        }

        /// <summary>
        /// Only clears the local enrollment flag. Unlike UnenrollBiometric it does not contact
        /// Syvaren, and unlike the lockout handlers it keeps the key in storage.
        /// </summary>
        private void ClearBiometric()
        {
             _storageProvider.Set("EnrolledInBiometricLogin", false);
        }

        /// <summary>
        /// Clears Syvaren data only when the device is bound for the user. Exceptions are reported
        /// and logged but not rethrown, so the error branches that call it continue.
        /// </summary>
        private void ClearDataForUser(string userId)
        {
            if ( _syvarenProvider.IsBoundForUserWithUserId(userId))
            {
                try
                {
                    _syvarenProvider.ClearDataForUser(userId);
                }
                catch (Exception ex)
                {                    
                    _reportingService.ReportingServiceMoreInfo(EventType.SyvarenClearDataForUserFailed, null, ex.ToString(), _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                    CrashLogger.TrackError(ex, new Dictionary<string, string> { { "location", "ClearDataForUser" } });
                }
            }
        }

        /// <summary>
        /// Maps a Syvaren error to UI. Password.Value is cleared first on every path. Server
        /// Error_Code values from failure_data.reason.data pick the message and an optional action
        /// button; unknown codes fall back to the generic message.
        /// </summary>
        private async Task HandleError(AuthenticationError error, bool biometric = false)
        {
            Password.Value = null;

            // A null error has a null code and goes to the default branch.
            switch (error?.code)
            {
                case AuthenticationErrorCode.AuthenticatorExternalConfigError:
                    await HandleExternalConfigError(error);
                    return;
                // A user cancel only ends the activity indicator and returns, with no alert and no
                // analytics.
                case AuthenticationErrorCode.UserCanceled:
                    Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
                    Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
                    return;
                case AuthenticationErrorCode.PolicyRejection:
                    AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Biometric.ToString(), error?.code.ToString(), "login");
                    return;
                // Invalidated biometrics clear the terms flag and unenroll both locally and in
                // Syvaren, so the next biometric setup shows the terms again.
                case AuthenticationErrorCode.AuthenticatorInvalidated:
                    CancelBusyDialog();
                    this.ClearHaveShownTermsAndConditionsOnBiometricFlag();
                    UnenrollBiometric();
                    await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, AppResources.BiometricID_Modified_AcceptTerms, new Dictionary<string, bool> { { AppResources.Error_ButtonText_Ok, true } }, false);
                    return;
                default:
                    // The check is on error.data, but the text parsed is error.dataJson.
                    if (error?.data != null)
                    {
                        JObject messageJson = JObject.Parse(error.dataJson);
                        // Read from a payload shaped like
                        // {"failure_data":{"reason":{"data":{"Error_Code":"1002"}}}}; any missing
                        // level gives null and the server_error_code branch.
                        var data = messageJson?[FAILURE_DATA]?[REASON]?["data"]?["Error_Code"];
                        if (data != null)
                        {
                            var errorMessage = string.Empty;
                            string errorButtonText = AppResources.Error_ButtonText_Ok;
                            var showErrorCode = true;
                            var errorTitle = string.Empty;
                            Action responseAction = null;
                            switch (data.ToString())
                            {
                                case "1000":
                                    errorMessage = _languageProvider["LoginError_1000"];
                                    break;
                                case "1001":
                                    // Marks both fields invalid and shows the message inline
                                    // through ShowResult. It closes the busy dialog and returns
                                    // early, skipping the alert built below.
                                    UserId.IsValid = false;
                                    Password.IsValid = false;
                                    if (biometric)
                                    {
                                        this.ClearBiometric();
                                    }
                                    ShowResult(_languageProvider["LoginError_1001"]);
                                    CancelBusyDialog();
                                    AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, ErrorText.ToLower(), "login");
                                    return;
                                case "1002":
                                    errorMessage = _languageProvider["LoginError_1002"];
                                    break;
                                case "1003":
                                    errorMessage = _languageProvider["LoginError_1003"];
                                    break;
                                case "1004":
                                    errorMessage = _languageProvider["LoginError_1004"];
                                    break;
                                case "1009":
                                    errorMessage = _languageProvider["LoginError_1009"];
                                    break;
                                case "1010":
                                    // Shows a reset-password button whose action opens the
                                    // configured reset URL. No code suffix is added.
                                    errorButtonText = _languageProvider["ButtonText_ResetMyPassword"];
                                    errorTitle = _languageProvider["Error_Title"];
                                    errorMessage = _languageProvider["LoginError_Resetpassword_1000_Line1"] + Environment.NewLine + _languageProvider["LoginError_Resetpassword_1000_Line2"];
                                    responseAction = () => { _navigator.OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.ResetPasswordUrl)); };
                                    showErrorCode = false;
                                    break;
                                case "1011":
                                    errorMessage = _languageProvider["LoginError_1011"];
                                    showErrorCode = false;
                                    break;
                                case "1012":
                                    // Closes the busy dialog before the alert. The action button
                                    // dials the configured support number through a tel: URI.
                                    CancelBusyDialog();
                                    errorButtonText = AppResources.CallUs_PageTitle;
                                    errorTitle = AppResources.Error_Title;
                                    errorMessage = AppResources.OTP_No_RCIF_Targets;
                                    responseAction = () => { _navigator.OpenUri("tel:" + _appSettingsProvider.GetSetting<string>(AppSettingName.CustomerSupportPhoneNumber)); };
                                    showErrorCode = false;
                                    break;
                                case "1100":
                                    errorMessage = _languageProvider["LoginError_1100"];
                                    showErrorCode = false;
                                    break;
                                case "2011":
                                    errorButtonText = _languageProvider["ButtonText_GoToOnlineBanking"];
                                    errorTitle = _languageProvider["Error_Title"];
                                    errorMessage = _languageProvider["LoginError_IA_Lockout"];
                                    responseAction = () => { _navigator.OpenUri("https://onlinebanking.bank.example/authentication/locked_?channel=mob&iid=mob_locked_"); };
                                    showErrorCode = false;
                                    break;
                                case "2013":
                                    errorButtonText = _languageProvider["ButtonText_SetupAccess"];
                                    errorTitle = _languageProvider["Incomplete_Profile_Error_Title"];
                                    errorMessage = _languageProvider["LoginError_IA_Insufficient_Questions_2013"];
                                    responseAction = () => { _navigator.OpenUri("https://onlinebanking.bank.example/enrollment/home?channel=mob&iid=mob_login_help_setup_online_access"); };
                                    showErrorCode = false;
                                    break;
                                case "2014":
                                    errorMessage = _languageProvider["LoginError_2014"];
                                    break;
                                case "2021":
                                    errorMessage = _languageProvider["LoginError_2021"];
                                    break;
                                case "3001":
                                    errorButtonText = _languageProvider["ButtonText_GoToOnlineBanking"];
                                    errorTitle = _languageProvider["Incomplete_Profile_Error_Title"];
                                    errorMessage = _languageProvider["LoginError_3001"];
                                    responseAction = () => { _navigator.OpenUri("https://onlinebanking.bank.example/?channel=mob&iid=mob_olb_login"); };
                                    showErrorCode = false;
                                    break;
                                case "3002":
                                    errorMessage = _languageProvider["LoginError_3002"];
                                    break;
                                case "3003":
                                    // Closes the busy dialog and returns with no message.
                                    CancelBusyDialog();
                                    return;
                                case "3005":
                                    // Forced OS upgrade: the single action button closes the app.
                                    errorMessage = _languageProvider["Mandatory_OSUpgradeMessage"];
                                    errorButtonText = AppResources.ButtonText_Exit;
                                    showErrorCode = false;
                                    responseAction = () => { _closeApplicationProvider.CloseApplication(); };
                                    break;
                                case "3006":
                                    // Forced app upgrade: the action button opens the platform
                                    // store through NavigateToAppstore.
                                    errorMessage = _languageProvider["Mandatory_AppUpgradeMessage"];
                                    errorButtonText = AppResources.ButtonText_Update;
                                    showErrorCode = false;
                                    responseAction = () => { NavigateToAppstore(); };
                                    break;
                                case "3007":
                                    // Codes 3007, 3008 and 3009 drop biometric enrollment before
                                    // showing their message, so the next attempt must use the
                                    // password.
                                    this.ClearBiometric();
                                    errorMessage = _languageProvider["BiometricID_Failed_UsePassword"];
                                    break;
                                case "3008":
                                    this.ClearBiometric();
                                    errorMessage = _languageProvider["BiometricID_Failed_UsePassword"];
                                    break;
                                case "3009":
                                    this.ClearBiometric();
                                    errorMessage = _languageProvider["Biometric_RootedError"];
                                    break;
                                default:
                                    errorMessage = _languageProvider["LoginError_Generic"];
                                    break;
                            }

                            // Codes whose case keeps showErrorCode get the code in brackets, for
                            // example the 1002 message followed by " [1002]". The literal code
                            // "Generic" falls to the default message and gets no suffix.
                            if (showErrorCode)
                            {
                                if(data?.ToString()?.Equals("Generic") ?? false)
                                {
                                    errorMessage = errorMessage ?? string.Empty;
                                } 
                                else
                                {
                                    errorMessage = errorMessage + " [" + data?.ToString() + "]";
                                }
                            }
                            // The alert is awaited, including any button action, before the busy
                            // dialog is closed and the failure tracked.
                            await HandleMfaErrorMessage(errorMessage, errorButtonText, errorTitle, responseAction);
                            CancelBusyDialog();
                            AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, errorMessage?.ToString(), "login");
                        }
                        else
                        {
                            // With no Error_Code, a session-expired server code returns quietly;
                            // anything else is tracked and shown as the generic alert.
                            string serverErrorCode = messageJson?[SERVER_ERROR_CODE]?.ToString();
                            if (!string.IsNullOrEmpty(serverErrorCode) && serverErrorCode == SYVAREN_AUTH_SESSION_EXPIRED_CODE)
                            {
                                CancelBusyDialog();
                                return;
                            }
                            AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Keyboard.ToString(), error.code.ToString() + ":" + error.message, "syvarenLogin");
                            ShowResult(_languageProvider["LoginError_Generic"]);
                        }
                    }
                    else
                    {
                        AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Keyboard.ToString(), error.code.ToString() + ":" + error.message, "syvarenLogin");
                        ShowResult(_languageProvider["LoginError_Generic"]);
                    }
                    break;
            }

            // Reached by codes that break out of the switch; early returns close the busy dialog
            // themselves or leave it to the SDK's indicator messages.
            CancelBusyDialog();
        }

        /// <summary>
        /// A specific message goes inline into ErrorText; the generic message, or an empty one, is
        /// shown as an alert that is not awaited. For example, the 1001 text appears under the
        /// fields, while LoginError_Generic opens a dialog.
        /// </summary>
        public void ShowResult(string message)
        {
            if (!string.IsNullOrEmpty(message) && !message.Equals(_languageProvider["LoginError_Generic"]))
            {
                ErrorText = message;
            }
            else
            {
                _alertProvider.DisplayAlertAsync(AppResources.Error_Title, message, AppResources.Error_ButtonText_Ok);
            }
        }

        private async Task HandleExternalConfigError(AuthenticationError error)
        {
            //Default error message
            var errorMessage = _languageProvider["LoginError_Generic"];

            //Handle known errors
            if (error?.data != null)
            {
                // Reads public_properties.AuthenticatorExternalConfigErrorReason. Values "0", "1"
                // and "2" drop enrollment and pick a biometric message; any other value, or none,
                // keeps enrollment and shows the generic message.
                var errorReason = JObject.Parse(error.dataJson)?["public_properties"]?["AuthenticatorExternalConfigErrorReason"];

                if (errorReason != null)
                {
                    switch (errorReason.ToString())
                    {
                        case "0":
                            ClearBiometric();
                            errorMessage = _languageProvider["BiometricID_Failed_UsePassword"];
                            break;
                        case "1":
                            ClearBiometric();
                            errorMessage = _languageProvider["BiometricID_MaxAttemptsExceeded"];
                            break;
                        case "2":
                            ClearBiometric();
                            errorMessage = _languageProvider["BiometricID_LockoutPermanent"];
                            break;
                    }
                }
            }

            // The indicator end messages are sent only after the alert has been closed.
            await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, errorMessage, AppResources.Error_ButtonText_Ok);
            Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
            Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
        }

        public bool HasShownTermsAndConditionsOnBiometricChange()
        {
            // The double negation means: the key exists and its stored value is true.
            return !(!_storageProvider.ContainsKey("HaveShownTermsAndConditionsOnBiometricChange")) && _storageProvider.Get<bool>("HaveShownTermsAndConditionsOnBiometricChange");
        }

        public void SetHasShownTermsAndConditionsOnBiometricFlag()
        {
            _storageProvider.Set("HaveShownTermsAndConditionsOnBiometricChange", true);
        }

        public void ClearHaveShownTermsAndConditionsOnBiometricFlag()
        {
            _storageProvider.Set("HaveShownTermsAndConditionsOnBiometricChange", false);
        }

        /// <summary>
        /// Maps an OS biometric result to UI. Password.Value is cleared first. Success reads the
        /// stored id and starts RunBindJourney with biometric set; too many attempts, denial and
        /// permanent lockout hide the button and end the indicator; other statuses are only
        /// tracked.
        /// </summary>
        private void BioAuthCompleted(object sender, AuthCompletedEventArgs e)
        {
            Password.Value = null;

            switch (e.BioAuthenticationResultStatus)
            {
                case BiometricAuthenticationResultStatus.Success:
                    BioAuthSucceeded();
                    break;
                case BiometricAuthenticationResultStatus.TooManyAttempts:
                    BioAuthTooManyAttempts();
                    Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
                    AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Biometric.ToString(), e.BioAuthenticationResultStatus.ToString(), "login");
                    break;
                case BiometricAuthenticationResultStatus.Denied:
                    BioAuthDenied();
                    Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
                    AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Biometric.ToString(), e.BioAuthenticationResultStatus.ToString(), "login");
                    break;
                case BiometricAuthenticationResultStatus.LockoutPermanent:
                    BioAuthLockoutPermanent();
                    Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
                    break;
                default:
                    AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Biometric.ToString(), e.BioAuthenticationResultStatus.ToString(), "login");
                    break;
            }
        }

        private async Task BioAuthSucceeded()
        {
            string userId = await GetStoredUserId();
            RunBindJourney(userId, true);
        }

        /// <summary>
        /// Hides the button and shows the denial alert through Alert; the stored enrollment flag is
        /// left unchanged.
        /// </summary>
        private void BioAuthDenied()
        {
            Alert = new Alert { Title = _languageProvider["Error_Title"], Message = _languageProvider["BiometricID_BioAccessDeniedOnDeviceOS"], AcceptButtonText = _languageProvider["Error_ButtonText_Ok"] };
            this.IsBiometricVisible = false;
            Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
        }

        /// <summary>
        /// Removes the enrollment key entirely and clears the initial terms flag, unlike
        /// ClearBiometric, which only stores false.
        /// </summary>
        private void BioAuthTooManyAttempts()
        {
            this.IsBiometricVisible = false;
            _storageProvider.Remove("EnrolledInBiometricLogin");
            this.ClearShownTermsAndConditionsFlag();
            Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
            Alert = new Alert { Title = _languageProvider["Error_Title"], Message = _languageProvider["BiometricID_MaxAttemptsExceeded"], AcceptButtonText = _languageProvider["Ok_Button"] };
        }

        private void BioAuthLockoutPermanent()
        {
            this.IsBiometricVisible = false;
            _storageProvider.Remove("EnrolledInBiometricLogin");
            this.ClearShownTermsAndConditionsFlag();
            Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
            Alert = new Alert { Title = _languageProvider["Error_Title"], Message = _languageProvider["BiometricID_LockoutPermanent"], AcceptButtonText = _languageProvider["Ok_Button"] };
        }

        /// <summary>
        /// Parses dataJson on every call, so callers check the error code first. Only the exact
        /// text "locked" at failure_data.reason.type counts.
        /// </summary>
        private bool IsAccountLocked(AuthenticationError error)
        {
            JObject messageJson = JObject.Parse(error.dataJson);
            var reason = messageJson?[FAILURE_DATA]?[REASON]?[TYPE];
            return !string.IsNullOrEmpty(reason?.ToString()) && reason.ToString() == LOCKED;
        }

        /// <summary>
        /// async void, so the journey callback continues without waiting. It clears the password,
        /// closes modals, ends the indicator and broadcasts AccountLocked before the prompt. The
        /// lockout is reported whichever button is chosen.
        /// </summary>
        private async void DisplayAccountLockedMessage()
        {
            Password.Value = null;
            await _navigator.CloseModalStack();
            Xamarin.Forms.MessagingCenter.Send<Syvaren.ISyvarenSDK>(_syvarenProvider.Instance, CustomUIHandler.Messages.EndActivityIndicator);
            Xamarin.Forms.MessagingCenter.Send<object>(this, Messages.AccountLocked.ToString());
            var response = await _alertProvider.DisplayAlertAsync(
                    _languageProvider["Error_Title"],
                    _languageProvider["LoginError_Resetpassword_1000_Line1"] + Environment.NewLine + _languageProvider["LoginError_Resetpassword_1000_Line2"],
                    new Dictionary<string, bool> {
                        { _languageProvider["ButtonText_ResetMyPassword"], true },
                        { _languageProvider["ButtonText_Cancel"], true }
                    },
                    false);

            if (string.Equals(response, _languageProvider["ButtonText_ResetMyPassword"]))
            {
                // Opens the reset URL from app settings only when the reset button was chosen;
                // cancel just closes the alert.
                await _navigator.OpenUri(_appSettingsProvider.GetSetting<string>(AppSettingName.ResetPasswordUrl));
            }

            _reportingService.ReportingServiceMoreInfo(EventType.OtpUserLockedOut, null, null, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
        }

        /// <summary>
        /// The modal stack is closed before the error is mapped, so alerts appear over the login
        /// page, and the session is reset only after HandleError finishes.
        /// </summary>
        private async Task HandleJourneyError(AuthenticationError error)
        {
            await _navigator.CloseModalStack();
            await HandleError(error);
            _session.Reset();
        }

        /// <summary>
        /// With an action, the alert shows the action button plus Cancel for the online-banking,
        /// setup and reset buttons, or OK for the call button. The action runs only when its button
        /// is chosen, and Cancel or OK redirects to login. Without an action, a single OK alert
        /// with the standard error title is shown and errorTitle is not used.
        /// </summary>
        private async Task HandleMfaErrorMessage(string alertMessage, string errorButtonText, string errorTitle, Action responseAction)
        {
            if(responseAction != null)
            {
                var buttonsConfigDictionary = new Dictionary<string, bool> { { errorButtonText, true } };
                var cancelButtonText = _languageProvider["ButtonText_Cancel"];
                if(errorButtonText?.Equals(AppResources.ButtonText_SetupAccess) == true || 
                    errorButtonText?.Equals(AppResources.ButtonText_GoToOnlineBanking) == true ||
                    errorButtonText?.Equals(AppResources.ButtonText_ResetMyPassword) == true)
                {
                    buttonsConfigDictionary.Add(cancelButtonText, true);
                } else if (errorButtonText?.Equals(AppResources.CallUs_PageTitle) == true)
                {
                    buttonsConfigDictionary.Add(AppResources.Caps_OK_Button_Text, true);
                }

                var clickOption = await _alertProvider.DisplayAlertAsync(
                errorTitle ?? AppResources.Error_Title,
                alertMessage,
                buttonsConfigDictionary,
                true);

                if (string.Equals(clickOption, errorButtonText))
                {
                    responseAction.Invoke();
                }
                else if (string.Equals(clickOption, cancelButtonText) || string.Equals(clickOption, AppResources.Caps_OK_Button_Text))
                {
                    RedirectToLogin();
                }
                responseAction = null;
                return;
            }
            await _alertProvider.DisplayAlertAsync(AppResources.Error_Title, alertMessage, AppResources.Error_ButtonText_Ok);
        }
    }
}
