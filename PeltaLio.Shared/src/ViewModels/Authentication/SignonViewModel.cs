/*
 * Drives the sign-on screen. It logs a user in either with a typed user id and password or with a
 * device biometric check that replays a stored token. The constructor blocks until the stored user
 * id, its masked form and the biometric state have been read. After that, commands and
 * messaging-center messages move the flow along. A logon is built as an unstarted task, so it can
 * wait until configuration loading has completed. The server's result then leads to an error
 * alert, an MFA dialog, or session creation and navigation to the accounts page. Secure storage
 * holds the remembered user id, the biometric token and the enrollment and terms flags that these
 * methods share.
 */
using System;
using System.Collections.Generic;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels.Accounts;
using System.Windows.Input;
using PeltaLio.Shared.Models;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.ViewModels.Settings;
using PeltaLio.Shared.ViewModels.Information;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers.MobileAds;
using Xamarin.Forms;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Models.Configuration;
using System.Linq;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Views.EventArguments;

namespace PeltaLio.Shared.ViewModels.Authentication
{    
    public class SignonViewModel : BaseViewModel
    {
        /// <summary>
        /// When the server's authentication error code equals this value, the logon task clears
        /// biometric enrollment and the terms flag and hides the biometric button.
        /// </summary>
        private const string BIOMETRIC_TOKEN_MISMATCH_ERROR_CODE = "9999";
        private readonly IThreadingProvider _threadingProvider;
        private readonly IAuthService _authService;
        private readonly INavigationProvider _navigator;
        private readonly IBiometricAuthProvider _bioProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ILocationProvider _locationProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICloseApplication _closeApplicationProvider;
        private readonly IRiskRatingProvider _riskRatingProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IModuleAvailabilityProvider _moduleAvailabilityProvider;
        private readonly IAdvertisementProvider _advertisementProvider;
        private readonly ISession _session;
        private readonly INetworkCredentialsProvider _networkCredentialsProvider;
        private readonly IModalPageProvider _modalPageProvider;
        private readonly IBusyPageProvider _busyPageProvider;
        private readonly IMessagingProvider _messagingProvider;
        
        private bool _hasSavedUserId;
        private bool _rememberUserName;
        /// <summary>
        /// Set after too many failed biometric attempts or a permanent lockout. While true,
        /// SetBiometricVisibility keeps the button hidden. A successful biometric result or a
        /// completed LogonUser resets it to false.
        /// </summary>
        private bool _hasBioAuthExceededMaxAttempts;
        private bool _isBiometricVisible;
        private Validatable<string> _userId = new Validatable<string>();
        private Validatable<string> _password = new Validatable<string>();
        /// <summary>
        /// The pending logon created by Logon. It stays in the Created state until configuration
        /// loading has completed, and the task's finally block sets it back to null.
        /// </summary>
        private Task _logonTask;
        /// <summary>
        /// The user id the most recent logon was sent with. HandleLogonResult uses it to create the
        /// session, because the user object returned does not supply the id.
        /// </summary>
        private string _logonUserId;

        private string _errorText = string.Empty;


        public SignonViewModel(
            IThreadingProvider threadingProvider,
            IAuthService authService,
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
            INetworkCredentialsProvider networkCredentialsProvider) : base(session)
        {            
            _threadingProvider = threadingProvider;
            _authService = authService;
            _navigator = navigator;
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

            string storedUserId = null;
            string maskedUserId = null;

            // The constructor waits on this work synchronously, so the stored id, the masked id
            // and the biometric type and visibility are all known before the properties below are
            // set from them.
            Task.Run(async () =>
            {
                storedUserId = await GetStoredUserId();
                maskedUserId = await GetMaskedUserId();

                // With no biometric provider from the factory, the type is None and every later
                // biometric step checks the provider for null.
                BiometricAuthType = _bioProvider == null ? BiometricAuthenticationType.None : await _bioProvider.GetBiometricAuthType();
                
                await SetBiometricVisibility();
            }).Wait();

            if(_bioProvider != null)
                _bioProvider.AuthenticationCompleted += BioAuthCompleted;

            _navigator.CurrentViewModel = this;

            LogonWithPasswordCommand = CreateCommandAsync(LogonWithPassword, false);
            LogonWithBiometricCommand = CreateCommandAsync(LogonWithBiometric, false);
            NavigateToCommand = CreateRelayCommandAsync<string>(NavigateTo);
            LocationCommand = CreateCommandAsync(OpenLocation);

            // A saved id makes the checkbox default to on, and the field shows only the masked
            // form, for example "****1234".
            HasSavedUserId = !string.IsNullOrEmpty(storedUserId);
            UserId.Value = maskedUserId;
            RememberUserName = HasSavedUserId;

            // On resume, visibility is worked out again, because the user may have changed
            // biometric enrollment in the device settings while the app was in the background.
            MessagingCenter.Subscribe<object>(this, Enums.Messages.ApplicationOnResume.ToString(), (sender) => SetBiometricVisibility());
            MessagingCenter.Subscribe<object>(this, Enums.Messages.BiometricAuthUnenrolled.ToString(), (sender) => IsBiometricVisible = false);
            MessagingCenter.Subscribe<object>(this, Enums.Messages.BiometricAuthEnrolled.ToString(), (sender) => IsBiometricVisible = true);
            // The completion of the configuration load attempt starts any logon that Logon
            // deferred.
            MessagingCenter.Subscribe<object>(this, Enums.Messages.ConfigurationsLoadAttemptCompletedSet.ToString(), (sender) => HandleConfigurationsLoaded());

            AddValidationRules();
        }

        /// <summary>
        /// The argument is true when ErrorText is empty after the attempt starts. For password
        /// logon that reflects local validation, not the server's answer.
        /// </summary>
        public event EventHandler<bool> LogonAttemptCompleted;
        public event EventHandler<bool> OnDispose;
        public BiometricAuthenticationType BiometricAuthType { get; private set; }
        public string VersionNumber { get { return "Version: " + _deviceInfoProvider.AppVersion; } }
        public Validatable<string> UserId { get { return _userId; } set { SetProperty(ref _userId, value); } }
        public Validatable<string> Password { get { return _password; } set { SetProperty(ref _password, value); } }
        public bool HasSavedUserId { get { return _hasSavedUserId; } set { SetProperty(ref _hasSavedUserId, value); } }
        public bool RememberUserName { get { return _rememberUserName; } set { SetProperty(ref _rememberUserName, value); } }
        public bool IsBiometricVisible { get { return _isBiometricVisible; } set { SetProperty(ref _isBiometricVisible, value); } }
        public string ErrorText { get { return _errorText; } set { SetProperty(ref _errorText, value); } }
        
        public ICommand LogonWithPasswordCommand { get; private set; }
        public ICommand LogonWithBiometricCommand { get; private set; }
        public ICommand NavigateToCommand { get; private set; }
        public ICommand LocationCommand { get; private set; }


        public override Task<Alert> InitializeAsync(object parameter)
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|home", "login");
            return base.InitializeAsync(parameter);
        }        

        /// <summary>
        /// Detaches the biometric handler and the four constructor subscriptions, then raises
        /// OnDispose with true.
        /// </summary>
        public override void Dispose()
        {
            if (_bioProvider != null)
                _bioProvider.AuthenticationCompleted -= BioAuthCompleted;

            MessagingCenter.Unsubscribe<object>(this, Enums.Messages.BiometricAuthEnrolled.ToString());
            MessagingCenter.Unsubscribe<object>(this, Enums.Messages.BiometricAuthUnenrolled.ToString());
            MessagingCenter.Unsubscribe<object>(this, Enums.Messages.ApplicationOnResume.ToString());
            MessagingCenter.Unsubscribe<object>(this, Enums.Messages.ConfigurationsLoadAttemptCompletedSet.ToString());
            OnDispose?.Invoke(this, true);
        }

        /// <summary>
        /// A missing key counts as not shown, so the key has to exist and hold true.
        /// </summary>
        public bool HasShownInitialTermsAndConditions()
        {
            return _storageProvider.ContainsKey("HaveShownInitialTermsAndConditions") && _storageProvider.Get<bool>("HaveShownInitialTermsAndConditions");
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
        /// Biometric logon stays visible only when three things hold: the stored user id is
        /// enrolled, the device currently reports biometrics as available, and the attempt limit
        /// has not been hit. If the app has the user enrolled but the device no longer does, the
        /// app's enrollment and token are cleared.
        /// </summary>
        private async Task SetBiometricVisibility()
        {
            var touchIdKey = await GetStoredUserId();
            var isEnrolledInBiometric = await IsEnrolledInBiometric(touchIdKey);
            var deviceIsEnrolledInBiometric = _bioProvider != null && await _bioProvider.IsBiometricAuthAvailable();

            if (isEnrolledInBiometric && !deviceIsEnrolledInBiometric)
                UnenrollBiometric();

            IsBiometricVisible = !_hasBioAuthExceededMaxAttempts && isEnrolledInBiometric && deviceIsEnrolledInBiometric;
        }

        /// <summary>
        /// Refreshes the location first. The locator link carries the latitude and longitude when a
        /// location was obtained, and otherwise it opens without coordinates.
        /// </summary>
        private async Task OpenLocation()
        {
            await _locationProvider.RefreshLocation();

            if (_locationProvider.CurrentLocation != null)
                await _navigator.OpenUri(string.Format($"https://www.bank.example/Locator?get-directions-starting-coords=&daddr=%28{_locationProvider.CurrentLocation.Latitude}%2C{_locationProvider.CurrentLocation.Longitude}%29&autocompleteAddLat={_locationProvider.CurrentLocation.Latitude}&autocompleteAddLng={_locationProvider.CurrentLocation.Longitude}&type=branch&geoLocation=Your+Current+Location&iid=mob_login_home_locator"), false);
            else
                await _navigator.OpenUri(string.Format($"https://www.bank.example/Locator?iid=mob_login_home_locator"), false);
        }

        /// <summary>
        /// Both fields must pass the non-empty rules before a logon starts. On success the password
        /// field is cleared right after Logon returns, while Logon has already captured the value.
        /// On failure an inline error is shown and tracked.
        /// </summary>
        private async Task LogonWithPassword()
        {
            AnalyticsServiceProvider.TrackActionForLoginClick(LoginType.Keyboard.ToString(),"login");
            AnalyticsServiceProvider.LoginType = LoginType.Keyboard.ToString();
            if (Validate())
            {
                ErrorText = string.Empty;
                // GetCurrentUserId replaces the masked placeholder with the real stored id.
                Logon(await GetCurrentUserId(), Password.Value);
                Password.Value = null;
            }
            else
            {
                ErrorText = _languageProvider["Login_UsernameAndPasswordError"];
                AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Keyboard.ToString(), ErrorText,"login");
            }   
            
            LogonAttemptCompleted?.Invoke(this, ErrorText.Equals(string.Empty));
        }

        /// <summary>
        /// Both validators always run, so each field updates its own IsValid state even when the
        /// other one fails.
        /// </summary>
        private bool Validate()
        {
            if (UserId != null && Password != null)
            {
                UserId.Validate();
                Password.Validate();
                return UserId.IsValid && Password.IsValid;
            }
            return false;
        }

        private void AddValidationRules()
        {
            UserId.Validations.Add(new IsNotNullOrEmptyRule<string>());
            Password.Validations.Add(new IsNotNullOrEmptyRule<string>());
        }

        /// <summary>
        /// Does nothing unless the biometric button is visible. IsLoginAttepmt starts at false and
        /// is set to true only when the click is tracked here, so OnConfigLoadFinish tracks the
        /// click only when this method did not. The outcome arrives later through BioAuthCompleted,
        /// not through this method.
        /// </summary>
        private async Task LogonWithBiometric()
        {
            AnalyticsServiceProvider.IsLoginAttepmt = false;
            if (IsBiometricVisible)
            {
                MessagingCenter.Subscribe<object>(this, Enums.Messages.ConfigurationLoaded.ToString(), (sender) => OnConfigLoadFinish());
                if (AnalyticsServiceProvider.IsFeatureFlagOn)
                {
                    if (AnalyticsServiceProvider.CurrentPage == null || AnalyticsServiceProvider.CurrentPage.Equals("mob|login|home"))
                    {
                        AnalyticsServiceProvider.TrackActionForLoginClick(LoginType.Biometric.ToString(), "login");
                        AnalyticsServiceProvider.LoginType = LoginType.Biometric.ToString();
                        AnalyticsServiceProvider.IsLoginAttepmt = true;
                    }
                }
                ErrorText = string.Empty;
                // The provider reports its result by raising AuthenticationCompleted, which
                // BioAuthCompleted handles.
                await _bioProvider?.Authenticate();
            }
            LogonAttemptCompleted?.Invoke(this, ErrorText.Equals(string.Empty)); 
        }

        /// <summary>
        /// Tracks a biometric click when a configuration load finishes, but only if
        /// LogonWithBiometric did not already count it and the current page is the login home page
        /// or unset.
        /// </summary>
        private void OnConfigLoadFinish()
        {
            if (!AnalyticsServiceProvider.IsLoginAttepmt)
            {
                if (AnalyticsServiceProvider.CurrentPage == null || AnalyticsServiceProvider.CurrentPage.Equals("mob|login|home"))
                {
                    AnalyticsServiceProvider.TrackActionForLoginClick(LoginType.Biometric.ToString(),"login");
                }
            }
        }


        /// <summary>
        /// Runs the risk provider's Init before ProfileDevice, with the busy indicator on around
        /// the two calls.
        /// </summary>
        private void InitRiskProfile()
        {
            IsBusy = true;
            BusyText = _languageProvider["BusyMessage"];
            _riskRatingProvider.Init();
            _riskRatingProvider.ProfileDevice();
            IsBusy = false;
        }

        /// <summary>
        /// Asks whether the accounts module is available. If it is not, the provider's message is
        /// shown and the session is expired without further prompting, and false stops LogonUser.
        /// </summary>
        private bool IsAccountsAvailable()
        {
            IsBusy = true;
            BusyText = _languageProvider["BusyMessage"];

            var availability = _moduleAvailabilityProvider.IsModuleAvailable(Module.Accounts);
            IsBusy = false;

            if (!availability.IsAvailable)
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = availability.Message,
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };

                _session.Expire(false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only a task still in the Created state is started, so a logon that has already run or
        /// finished is never started a second time when the message arrives again.
        /// </summary>
        private void HandleConfigurationsLoaded()
        {
            var pendingTask = _logonTask;
            if (pendingTask?.Status == TaskStatus.Created)
                pendingTask.RunSynchronously();
        }

        /// <summary>
        /// Used by both logon paths. A null or empty password means biometric logon, and the stored
        /// token is then sent instead. The method resets messaging when that feature is on, marks
        /// the session as not expired and shows the busy dialog before building the logon task.
        /// </summary>
        private void Logon(string userId, string password)
        {
            AppContainer.Resolve<IStorageProvider>()?.SecureRemove("LivePersonTokenDetails");
            if (_configurationProvider.IsFeatureAvailable(Feature.ContactAndSupportMessageUs))
            {
                _messagingProvider.Logout();
                _messagingProvider.Initialize();
            }
            _session.IsSessionExpired = false;
            ShowBusyDialog(_busyPageProvider);
            // Every backslash in the password is doubled before it is sent. For example, a\b
            // becomes a\\b, and a null or empty password is passed through unchanged.
            password = string.IsNullOrEmpty(password) ? password : password.Replace("\\", "\\\\");
            // The task is created unstarted so that it can either run at once or wait for
            // HandleConfigurationsLoaded. Its body is an async lambda, so running it synchronously
            // only executes it up to its first await.
            _logonTask = new Task(async () =>
            {
                try
                {
                    var touchIdKey = string.Empty;
                    User user = null;

                    // The token is read only when there is no password and the given id is the
                    // enrolled stored id. Otherwise touchIdKey stays empty.
                    if (string.IsNullOrEmpty(password) && await IsEnrolledInBiometric(userId))
                        touchIdKey = await _storageProvider.SecureGet("BiometricToken");
                    
                    var service = new ServiceMethod(async () =>
                    {
                        // The rooted flag is lowercased, giving "true" or "false", and encrypted
                        // before it is sent. The user is captured by the outer variable so that it
                        // can be checked after InvokeMethod returns.
                        user = await _authService.SignOnAsync(userId, password, touchIdKey, _deviceInfoProvider.DeviceName, _deviceInfoProvider.Udid, _deviceInfoProvider.DeviceType,
                             _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceOsVersion, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent);
                        AnalyticsServiceProvider.RcifForAnalytics = user?.RelationshipRcifId;
                        // Profile analytics are set only when at least one profile came back, and
                        // the type of the first profile is reported.
                        if (user?.Profiles?.Any() == true)
                        {
                            AnalyticsServiceProvider.CustomerProfileCountForAnalytics = user.Profiles.Count.ToString();
                            AnalyticsServiceProvider.CustomerProfileForAnalytics = user.Profiles[0].Type.ToString();
                        }
                        return user;
                    });
                    await InvokeMethod(service, "", false, true);
                    
                    // A matching error code still goes on to HandleLogonResult, so after
                    // biometrics are cleared the error alert is shown as well.
                    if (user?.AuthenticationStatus?.ErrorCode == BIOMETRIC_TOKEN_MISMATCH_ERROR_CODE)
                    {
                        await UnenrollBiometric();
                        ClearShownTermsAndConditionsFlag();
                        IsBiometricVisible = false;
                    }
                    _logonUserId = userId;
                    await HandleLogonResult(user);
                }
                catch (Exception ex)
                {
                    AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType,ex.Message.ToString().ToLower(), "login");
                }
                finally
                {
                    CancelBusyDialog();
                    _logonTask = null;
                }
            });

            // When the load attempt has not completed yet, the task waits in _logonTask until the
            // ConfigurationsLoadAttemptCompletedSet message arrives.
            if (_configurationProvider.ConfigurationsLoadAttemptCompleted)
                _logonTask.RunSynchronously();

        }

        /// <summary>
        /// Opens the dialog that matches the option string. An unknown option does nothing.
        /// </summary>
        private async Task NavigateTo(String selectedOption)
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
                default:
                    break;
            }
        }

        /// <summary>
        /// A null user, a failed version check or a missing status produces no action here, apart
        /// from any upgrade alert HasValidVersion has set. A non-empty error code takes priority
        /// over the status code. Success and Challenge both need at least one profile before a
        /// session is created. Any other status shows its detail only when that detail is not
        /// empty.
        /// </summary>
        private async Task HandleLogonResult(User user)
        {
            if (user != null && HasValidVersion(user) && user.AuthenticationStatus != null)
            {
                if (!string.IsNullOrEmpty(user.AuthenticationStatus.ErrorCode))            
                    HandleLogonError(user.AuthenticationStatus);
                else if (user.AuthenticationStatus.StatusCode.Equals(SignonStatus.Success) || user.AuthenticationStatus.StatusCode.Equals(SignonStatus.Challenge))
                {
                    if (user.Profiles?.Any() == true)
                    {
                        // Profile names and the default profile name arrive encrypted and are
                        // decrypted before the session is created from them.
                        user.Profiles.ForEach(p => p.Name = _cryptoProvider.Decrypt(p.EncryptedName));

                        user.DefaultProfileName = _cryptoProvider.Decrypt(user.EncryptedDefaultProfileName);
                        // A newly returned biometric token replaces the stored one. An empty token
                        // leaves the stored token in place.
                        if (!string.IsNullOrEmpty(user.TouchIdKey))
                            await _storageProvider.SecureSet("BiometricToken", user.TouchIdKey);

                        _session.Create(_logonUserId, user.DefaultProfileName, user.Profiles, user.RelationshipRcifId, user.SessionId, user.AuthRcifId);

                        // Success completes the logon, while Challenge opens the MFA dialog and
                        // the session already exists by then.
                        if (user.AuthenticationStatus.StatusCode.Equals(SignonStatus.Success))
                            await LogonUser();
                        else
                            await ShowMfa(user);
                    }
                    else
                    {
                        Alert = new Alert
                        {
                            Title = _languageProvider["Error_Title"],
                            Message = user.AuthenticationStatus.StatusDetail,
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                        };
                        AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, user.AuthenticationStatus.StatusDetail.ToLower(),"login");
                    }
                }            
                else 
                {
                    if(!string.IsNullOrEmpty(user.AuthenticationStatus.StatusDetail))
                    {
                        Alert = new Alert
                        {
                            Title = _languageProvider["Error_Title"],
                            Message = user.AuthenticationStatus.StatusDetail,
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                        };
                        AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, user.AuthenticationStatus.StatusDetail.ToLower(),"login");
                    }
                }
            }
        }

        /// <summary>
        /// Checks the OS first and then the app. When both upgrades are mandatory, the app alert
        /// overwrites the OS alert. Returns false if either upgrade is mandatory, and an available
        /// but optional upgrade does not block logon.
        /// </summary>
        private bool HasValidVersion(User user)
        {
            if (user.HasOSUpgradeAvailable && user.IsOSUpgradeMandatory)
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["MandatoryOSUpgradeMessage"],
                    AcceptButtonText = _languageProvider["ButtonText_Exit"],
                    ResponseAction = _closeApplicationProvider.CloseApplication
                };
            }

            if (user.HasAppUpgradeAvailable && user.IsAppUpgradeMandatory)
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["MandatoryAppUpgradeMessage"],
                    AcceptButtonText = _languageProvider["ButtonText_Update"],
                    ResponseAction = NavigateToAppstore
                };
            }

            return (!user.HasAppUpgradeAvailable || !user.IsAppUpgradeMandatory) && (!user.HasOSUpgradeAvailable || !user.IsOSUpgradeMandatory);
        }

        /// <summary>
        /// Compares the device type exactly against "Android" to pick that store's listing. Every
        /// other device type gets the iOS store listing.
        /// </summary>
        private void NavigateToAppstore()
        {
            if (_deviceInfoProvider.DeviceType == "Android")
                _navigator.OpenUri("https://play.google.com/store/apps/details?id=com.example.mobilebanking", false);
            else
                _navigator.OpenUri("https://itunes.apple.com/us/app/example-mobile/id000000000?mt=8", false);
        }

        /// <summary>
        /// The callback saves the remember-me choice only when the MFA dialog reports a successful
        /// answer. Otherwise the analytics page goes back to the login home. The question id and
        /// the decrypted question are set on the returned view model after the dialog is shown.
        /// </summary>
        private async Task ShowMfa(User user)
        {
            var viewModel = await _navigator.DisplayDialog<MfaViewModel>(async (param) =>
            {                
                if (param is MfaViewModel mfaViewModel && mfaViewModel.AnswerStatus != null && mfaViewModel.AnswerStatus == Status.Success)
                    await SaveRememberMeSetting();
                else
                    AnalyticsServiceProvider.CurrentPage = "mob|login|home";
            });
            if (viewModel != null)
            {
                viewModel.QuestionId = user?.AuthenticationStatus?.Challenge?.QuestionId;
                viewModel.Question = _cryptoProvider.Decrypt(user?.AuthenticationStatus?.Challenge?.EncryptedQuestion);
            }
        }

        /// <summary>
        /// Sets the session token and then reloads configuration if it failed before login. A
        /// configuration that still fails to load shows an alert whose OK expires the session, and
        /// logon stops there. After that the accounts availability check, risk profiling, ad
        /// warm-up and the remember-me save run in that order before navigation.
        /// </summary>
        private async Task LogonUser()
        {
            _networkCredentialsProvider.SetSessionToken();
            if (_session.PreLoginConfigFailed)
            {
                var service = new ServiceMethod(async () =>
                {
                    return await _configurationProvider.GetConfiguration(false);
                });

                try
                {
                    // An exception is treated the same as a reported load failure, by forcing
                    // ConfigurationsDidLoad to false so the check below catches it.
                    await InvokeMethod(service, string.Empty, true, true);
                }
                catch (Exception)
                {
                    _configurationProvider.ConfigurationsDidLoad = false;
                }

                if (!_configurationProvider.ConfigurationsDidLoad)
                {
                    Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = _languageProvider["Configuration_Error_Text"],
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
                        ResponseAction = () => _session.Expire(false)
                    };
                    AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType, _languageProvider["Configuration_Error_Text"],"login");
                    return;
                }
            }

            if (!IsAccountsAvailable())
                return;

            InitRiskProfile();
            _session.PreLoginConfigFailed = false;
            await _advertisementProvider.WarmUp();
            await SaveRememberMeSetting();
            var capabilities = _bioProvider != null ? await _bioProvider.GetBiometricCapabilities() : null;
            // A completed logon clears the lockout flag, so the biometric button can appear again
            // on a later visibility check.
            _hasBioAuthExceededMaxAttempts = false;

            // The biometric terms dialog is shown once per flag reset. The flag is set before the
            // dialog opens, and navigation to accounts happens in the dialog's callback. Devices
            // without biometric support go straight to the accounts page.
            if (capabilities != null && capabilities.IsSupported && !HasShownInitialTermsAndConditions())
            {
                SetShownTermsAndConditionsFlag();
                await _navigator.DisplayDialog<BiometricTermsDialogViewModel>(async (callBackModel) => {
                    AnalyticsServiceProvider.TrackActionForLoginSuccess(AnalyticsServiceProvider.LoginType,"login");
                    // Setting the root page is dispatched to the main thread because the logon can
                    // finish on a background thread.
                    await _threadingProvider.InvokeOnMainThreadAsync(async () => {
                        await _navigator.SetRootPage<AccountsViewModel>();
                    });

                });
            }   
            else
            {
                AnalyticsServiceProvider.TrackActionForLoginSuccess(AnalyticsServiceProvider.LoginType, "login");
                await _threadingProvider.InvokeOnMainThreadAsync(async () => {
                    await _navigator.SetRootPage<AccountsViewModel>();
                });
            }

        }
        /// <summary>
        /// Turns each known error code into its localized message, and unknown codes get the
        /// generic one. The code is then appended in brackets, so for example code 2011 shows its
        /// message followed by " [2011]".
        /// </summary>
        private void HandleLogonError(AuthenticationStatus status)
        {
            Alert alert = new Alert
            {
                Title = _languageProvider["Error_Title"],
                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
            };

            switch (status.ErrorCode)
            {
                case "1000":
                    alert.Message = _languageProvider["LoginError_1000"];
                    break;

                // This code gives no alert. Both fields are marked invalid and the server-side
                // credentials error is shown inline, then the method returns early.
                case "1001":
                    UserId.IsValid = false;
                    Password.IsValid = false;
                    ErrorText = _languageProvider["Login_UsernameAndPasswordServerError"];
                    AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType,ErrorText.ToLower(), "login");
                    return;

                case "1002":
                    alert.Message = _languageProvider["LoginError_1002"];
                    break;

                case "1003":
                    alert.Message = _languageProvider["LoginError_1003"];
                    break;

                case "1004":
                    alert.Message = _languageProvider["LoginError_1004"];
                    break;

                case "1009":
                    alert.Message = _languageProvider["LoginError_1009"];
                    break;

                case "2011":
                    alert.Message = _languageProvider["LoginError_2011"];
                    break;

                case "2013":
                    alert.Message = _languageProvider["LoginError_2013"];
                    break;

                case "2014":
                    alert.Message = _languageProvider["LoginError_2014"];
                    break;
                case "2021":
                    alert.Message = _languageProvider["LoginError_2021"];
                    break;

                default:
                    alert.Message = _languageProvider["LoginError_Generic"];
                    break;
            }
            alert.Message = alert.Message + " [" + status.ErrorCode + "]";
            Alert = alert;
            AnalyticsServiceProvider.TrackActionForLoginFailure(AnalyticsServiceProvider.LoginType,alert.Message.ToString(), "login");
        }

        /// <summary>
        /// The password is cleared first, so a successful biometric result logs on through Logon
        /// with no password, which is the token path. Only success starts a logon. The other
        /// results alert, hide the button or just track the failure.
        /// </summary>
        private async void BioAuthCompleted(object sender, AuthCompletedEventArgs e)
        {
            Password.Value = null;
            switch (e.BioAuthenticationResultStatus)
            {
                case BiometricAuthenticationResultStatus.Success:
                    await BioAuthSucceeded();
                    break;

                case BiometricAuthenticationResultStatus.TooManyAttempts:
                    BioAuthTooManyAttempts();
                    AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Biometric.ToString(), e.BioAuthenticationResultStatus.ToString(),"login");
                    break;

                case BiometricAuthenticationResultStatus.Denied:
                    BioAuthDenied();
                    AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Biometric.ToString(), e.BioAuthenticationResultStatus.ToString(),"login");
                    break;

                // A permanent lockout is not tracked as a login failure, unlike the other failure
                // results.
                case BiometricAuthenticationResultStatus.LockoutPermanent:
                    BioAuthLockoutPermanent();
                    break;

                default:
                    AnalyticsServiceProvider.TrackActionForLoginFailure(LoginType.Biometric.ToString(), e.BioAuthenticationResultStatus.ToString(),"login");
                    break;
            }
        }

        /// <summary>
        /// Hides the biometric button but keeps the enrollment and the token.
        /// </summary>
        private void BioAuthDenied()
        {
            Alert = new Alert
            {
                Title = _languageProvider["Error_Title"],
                Message = _languageProvider["BiometricID_BioAccessDeniedOnDeviceOS"],
                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
            };
            IsBiometricVisible = false;
        }

        /// <summary>
        /// Hides the button and blocks it from reappearing, deletes the enrollment flag and the
        /// token, and resets the terms flag so the biometric terms are shown again after the next
        /// enrollment.
        /// </summary>
        private void BioAuthTooManyAttempts()
        {
            IsBiometricVisible = false;
            _hasBioAuthExceededMaxAttempts = true;
            _storageProvider.Remove("EnrolledInBiometricLogin");
            _storageProvider.SecureRemove("BiometricToken");
            ClearShownTermsAndConditionsFlag();
            Alert = new Alert
            {
                Title = _languageProvider["Error_Title"],
                Message = _languageProvider["BiometricID_MaxAttemptsExceeded"],
                AcceptButtonText = _languageProvider["Ok_Button"]
            };
        }

        private void BioAuthLockoutPermanent()
        {
            IsBiometricVisible = false;
            _hasBioAuthExceededMaxAttempts = true;
            _storageProvider.Remove("EnrolledInBiometricLogin");
            _storageProvider.SecureRemove("BiometricToken");
            ClearShownTermsAndConditionsFlag();
            Alert = new Alert
            {
                Title = _languageProvider["Error_Title"],
                Message = _languageProvider["BiometricID_LockoutPermanent"],
                AcceptButtonText = _languageProvider["Ok_Button"]
            };
        }

        /// <summary>
        /// Logs on with the stored user id, not the text field, and with a null password, so Logon
        /// sends the stored biometric token.
        /// </summary>
        private async Task BioAuthSucceeded()
        {
            IsBiometricVisible = true;
            _hasBioAuthExceededMaxAttempts = false;
            Logon(await GetStoredUserId(), null);
        }

        /// <summary>
        /// With remember-me on, the session's user id is saved. With it off, the stored id is
        /// cleared only when it belongs to the current session user. For example, if "abcd" is
        /// stored and "abcd" logs on unchecked, the id is cleared, but an unchecked logon by "wxyz"
        /// leaves "abcd" stored.
        /// </summary>
        private async Task SaveRememberMeSetting()
        {
            if (RememberUserName)
                await SetStoredUserId(_session.UserId);
            else
            {
                var sessionUser = _session.UserId;
                var storageUser = await GetStoredUserId();

                if (sessionUser == storageUser)
                    await SetStoredUserId(null);
            }
        }

        /// <summary>
        /// A value that starts with "****" and is exactly 8 characters long is taken to be the
        /// masked placeholder and is swapped for the stored id. Any other value is used as typed.
        /// </summary>
        private async Task<string> GetCurrentUserId()
        { 
            return UserId?.Value != null && UserId.Value.StartsWith("****", StringComparison.CurrentCultureIgnoreCase) && UserId.Value.Length == 8 ? await GetStoredUserId() : UserId.Value;
        }

        /// <summary>
        /// Keeps the last four characters behind four asterisks, so "abcd1234" gives "****1234".
        /// Ids shorter than 4 characters, and a missing id, give an empty string.
        /// </summary>
        private async Task<string> GetMaskedUserId()
        {
            var userId = await GetStoredUserId();
            
            if (userId?.Length >= 4)
                return "****" + userId.Substring(userId.Length - 4);

            return string.Empty;
        }

        private Task<string> GetStoredUserId()
        {
            return _storageProvider.SecureGet("UserId");
        }

        /// <summary>
        /// Storing a different non-empty id unenrolls biometrics first, so the old token cannot be
        /// used with the new id. A null or empty id clears both the stored id and the enrollment.
        /// </summary>
        private async Task SetStoredUserId(string userId)
        {
            if (!string.IsNullOrEmpty(userId))
            {
                if (!userId.Equals(await GetStoredUserId()))
                    await UnenrollBiometric();
                
                await _storageProvider.SecureSet("UserId", userId);
            }
            else
            {
                await _storageProvider.SecureSet("UserId", null);
                await UnenrollBiometric();
            }
        }

        /// <summary>
        /// Enrollment needs the flag key to exist and be true, and the given id has to match the
        /// stored id, so a null id or a different user counts as not enrolled.
        /// </summary>
        private async Task<bool> IsEnrolledInBiometric(string userId)
        {
            return _storageProvider.ContainsKey("EnrolledInBiometricLogin") && userId != null && userId.Equals(await GetStoredUserId()) && _storageProvider.Get<bool>("EnrolledInBiometricLogin");
        }

        /// <summary>
        /// Sets the enrollment flag to false rather than removing it, and clears the stored token.
        /// Either way IsEnrolledInBiometric then reports false.
        /// </summary>
        private async Task UnenrollBiometric()
        {
            _storageProvider.Set("EnrolledInBiometricLogin", false);
            await _storageProvider.SecureSet("BiometricToken", null);
        }
    }
}
