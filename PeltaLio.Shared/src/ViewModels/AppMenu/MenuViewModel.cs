/*
 * Backs the app's side menu. It exposes the profile list, the branding logo, feature flags and
 * accessibility labels for binding, and turns menu commands into navigation, logout, language
 * changes and profile switches. InitializeAsync has to run before the menu is used: it sets the
 * branding, reads the feature flags and biometric support, builds the language button labels and
 * subscribes to the navigation and high-risk-activity events, which Dispose and Unsubscribe detach
 * again. Each navigation entry point attaches InvokeNavigationStarted to the provider's
 * NavigationStarted event only while its own navigation runs, and re-raises it as this class's
 * NavigationStarted event. Profile switching turns a callback-based policy call into an awaitable
 * Task.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.Fico;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Models.Sso;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.CardHub;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.AccountsCache;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.ViewModels.Fico;
using PeltaLio.Shared.ViewModels.Cards;
using PeltaLio.Shared.ViewModels.Rewards;
using PeltaLio.Shared.ViewModels.Deposits;
using PeltaLio.Shared.ViewModels.Payments;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.Alerts;
using PeltaLio.Shared.ViewModels.Settings;
using PeltaLio.Shared.ViewModels.BudgetAndPlanning;
using Syvaren;
using PeltaLio.Shared.Providers.Obvetra;

namespace PeltaLio.Shared.ViewModels.AppMenu
{
    /// <summary>
    /// View model behind the app menu. Service results are read through the base InvokeMethod, and
    /// each call stores its result in a local variable captured by the lambda it passes.
    /// </summary>
    public class MenuViewModel : BaseViewModel
    {
        private readonly ICashbackService _cashbackService;
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ICardHubProvider _cardHubProvider;
        private readonly IAccountsService _accountsService;
        private readonly ICustomerService _customerService;
        private readonly ILocationProvider _locationProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        /// <summary>
        /// Unlike the other dependencies, this is not injected directly; the constructor obtains it
        /// once from the biometric factory.
        /// </summary>
        private readonly IBiometricAuthProvider _biometricProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IThreadingProvider _threadingProvider;
        private readonly IReportingService _reportingService;
        private readonly IDepositsService _depositsService;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly ICardHubService _cardHubService;
        private readonly IUserProfileService _userProfileService;
        private readonly ISsoService _ssoService;
        private readonly ISession _session;
        private readonly IModuleAvailabilityProvider _moduleAvailabilityProvider;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;
        private readonly IBusyPageProvider _busyPageProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IAlertProvider _alertProvider;
        private readonly ISyvarenProvider _syvarenProvider;
        private readonly IRiskRatingProvider _riskRatingProvider;

        /// <summary>
        /// Backing fields for the bindable properties below; each setter goes through SetProperty
        /// so the view is notified.
        /// </summary>
        private bool _isBiometricAvailable;
        private ImageSource _brandingImage;
        private string _brandingImageAda;
        private string _currentProfileAda;
        private bool _isContactInfoFeatureOn;
        private bool _isNotificationCenterFeatureOn;
        private bool _isAlertsFeatureOn;
        private bool _isContactInfoMenuVisible;
        private bool _isBudgetAndPlanningFeatureOn;
        private string _englishButtonADA;
        private string _spanishButtonADA;

        /// <summary>
        /// Hands the shared dependencies to the base view model, keeps its own references, and
        /// builds the four commands the menu view binds to.
        /// </summary>
        public MenuViewModel(
            ICashbackService cashbackService,
            INavigationProvider navigationProvider,
            IBiometricAuthProviderFactory biometricAuthProviderFactory,
            ILanguageProvider languageProvider,
            IAccountsService accountsService,
            ILocationProvider locationProvider,
            IDeviceInfoProvider deviceInfoProvider,
            IThreadingProvider threadingProvider,
            ICryptoProvider cryptoProvider,
            IReportingService reportingService,
            ICustomerService customerService,
            IDepositsService depositsService,
            IAccountsCacheProvider accountsCacheProvider,
            ISession session,
            IConfigurationProvider configurationProvider,
            ICardHubProvider cardHubProvider,
            ICardHubService cardHubService,
            IUserProfileService userProfileService,
            IModuleAvailabilityProvider moduleAvailabilityProvider,
            ISsoService ssoService,
            IHighRiskActivityProvider highRiskActivityProvider,
            IBusyPageProvider busyPageProvider,
            IStorageProvider storageProvider,
            IAlertProvider alertProvider,
            ISyvarenProvider syvarenProvider,
            IRiskRatingProvider riskRatingProvider,
			IObvetraProvider obvetraProvider)
            : base(session, reportingService, deviceInfoProvider, cryptoProvider, alertProvider, storageProvider, languageProvider, configurationProvider, obvetraProvider)
        {
            _navigationProvider = navigationProvider;
            _cashbackService = cashbackService;
            _languageProvider = languageProvider;
            _accountsService = accountsService;
            _locationProvider = locationProvider;
            _deviceInfoProvider = deviceInfoProvider;
            // The factory is asked once, so every later capability check in InitializeAsync uses
            // this one provider instance.
            _biometricProvider = biometricAuthProviderFactory.GetBiometricProvider();
            _cryptoProvider = cryptoProvider;
            _threadingProvider = threadingProvider;
            _reportingService = reportingService;
            _depositsService = depositsService;
            _customerService = customerService;
            _cardHubService = cardHubService;
            _session = session;
            _configurationProvider = configurationProvider;
            _cardHubProvider = cardHubProvider;
            _userProfileService = userProfileService;
            _ssoService = ssoService;
            _moduleAvailabilityProvider = moduleAvailabilityProvider;
            _highRiskActivityProvider = highRiskActivityProvider;
            _busyPageProvider = busyPageProvider;
            _storageProvider = storageProvider;
            _alertProvider = alertProvider;
            _syvarenProvider = syvarenProvider;
            _riskRatingProvider = riskRatingProvider;

            // The string command dispatches on a menu key such as "Cards" or "Faq"; the type
            // command receives a view model Type and may put an identity check in front of the
            // navigation.
            NavigateToCommand = CreateRelayCommandAsync<string>(NavigateTo);
            NavigateWithTypeCommand = CreateRelayCommandAsync<Type>(NavigateWithType);
            LogoutCommand = CreateCommand(LogOut);
            // Tracks the language tap for analytics, then switches the app language through the
            // base class.
            SetCurrentLanguageCommand = CreateRelayCommandAsync<string>(async (language) =>
            {
                // Only the analytics label is normalised. For example "Español" is tracked as
                // "navigation-Espanol", while the unchanged "Español" string goes to
                // SetAppLanguage.
                var language1 = language.Replace('ñ', 'n');
                AnalyticsServiceProvider.TrackActionForLinkClick(language1, LinkType.Navigation.ToString(), $"navigation-{language1}", "rb.content.language");

                await SetAppLanguage(language);
            });
        }

        /// <summary>
        /// Raised whenever a menu action starts navigating, so the menu's host can react. The flag
        /// is passed through from the caller; every call made in this class passes false.
        /// </summary>
        public event Func<bool, Task> NavigationStarted;

        public ICommand NavigateToCommand { get; private set; }

        public ICommand NavigateWithTypeCommand { get; private set; }

        public ICommand LogoutCommand { get; private set; }

        public ICommand SetCurrentLanguageCommand { get; private set; }

        /// <summary>
        /// Rebuilt on every read, with each name decrypted again for display. Returns null when the
        /// session holds no profile list.
        /// </summary>
        public List<SelectableProfile> UserProfiles
        {
            get
            {
                return _session.Profiles == null ? null :
                    (from p in _session.Profiles
                     select new SelectableProfile
                     {
                         Id = p.Id,
                         Name = _cryptoProvider.Decrypt(p.EncryptedName),
                         Type = p.Type,
                         IsSelected = p.Name == CurrentProfile?.Name,
                     }).ToList();
            }
        }

        /// <summary>
        /// Reads and writes straight through to the session, so the selected profile is shared with
        /// anything else that reads the session.
        /// </summary>
        public Profile CurrentProfile
        {
            get => _session.SelectedProfile;
            set
            {
                _session.SelectedProfile = value;
                // UserProfiles and IsPersonalOrMixedProfile are computed from the selection and
                // have no backing fields of their own, so they are notified here for the view to
                // re-read them.
                OnPropertyChanged(nameof(CurrentProfile));
                OnPropertyChanged(nameof(UserProfiles));
                OnPropertyChanged(nameof(IsPersonalOrMixedProfile));
            }
        }

        public string VersionNumber { get { return $"Version: {_deviceInfoProvider.AppVersion}"; } }

        public string CollapsedAda { get { return _languageProvider["Collapsed"]; } }

        public string ExpandedAda { get { return _languageProvider["Expanded"]; } }

        public string SelectedAda { get { return _languageProvider["SelectedAda"]; } }

        public string ButtonAda { get { return _languageProvider["AdaButton"]; } }

        public bool IsBiometricAvailable
        {
            get { return _isBiometricAvailable; }
            set { SetProperty(ref _isBiometricAvailable, value); }
        }

        /// <summary>
        /// False when no profile is selected, because a null Type matches neither value.
        /// </summary>
        public bool IsPersonalOrMixedProfile => CurrentProfile?.Type == ProfileType.Personal || CurrentProfile?.Type == ProfileType.Mixed;

        /// <summary>
        /// Both conditions are required: the feature must be switched on in configuration and the
        /// session must mark the customer as eligible.
        /// </summary>
        public bool IsFicoEligible
        {
            get { return _configurationProvider.IsFeatureAvailable(Feature.Fico) && _session.IsFicoEligible; }
        }

        public bool HasMultipleProfiles
        {
            // With a null profile list the lifted comparison null > 1 gives false, so a missing
            // list counts as a single profile.
            get { return _session.Profiles?.Count() > 1; }
        }
        public ImageSource BrandingImage
        {
            get { return _brandingImage; }
            set { SetProperty(ref _brandingImage, value); }
        }

        public string BrandingImageAda
        {
            get { return _brandingImageAda; }
            set { SetProperty(ref _brandingImageAda, value); }
        }

        public string CurrentProfileAda
        {
            get { return _currentProfileAda; }
            set { SetProperty(ref _currentProfileAda, value); }
        }

        public bool IsContactInfoFeatureOn
        {
            get { return _isContactInfoFeatureOn; }
            set { SetProperty(ref _isContactInfoFeatureOn, value); }
        }

        public bool IsNotificationCenterFeatureOn
        {
            get { return _isNotificationCenterFeatureOn; }
            set { SetProperty(ref _isNotificationCenterFeatureOn, value); }
        }

        public bool IsAlertsFeatureOn
        {
            get { return _isAlertsFeatureOn; }
            set { SetProperty(ref _isAlertsFeatureOn, value); }
        }

        public bool IsContactInfoMenuVisible
        {
            get { return _isContactInfoMenuVisible; }
            set { SetProperty(ref _isContactInfoMenuVisible, value); }
        }

        public bool IsBudgetAndPlanningFeatureOn
        {
            get { return _isBudgetAndPlanningFeatureOn; }
            set { SetProperty(ref _isBudgetAndPlanningFeatureOn, value); }
        }

        public string EnglishButtonADA
        {
            get { return _englishButtonADA; }
            set { SetProperty(ref _englishButtonADA, value); }
        }

        public string SpanishButtonADA
        {
            get { return _spanishButtonADA; }
            set { SetProperty(ref _spanishButtonADA, value); }
        }

        /// <summary>
        /// Sets the menu state for the current session and then defers to the base initialisation,
        /// whose alert it returns.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The logo follows the tier held in the session; SwitchProfile repeats this after a
            // successful switch.
            SetBrandingLogo(_session.CustomerTier);

            // These two subscriptions stay in place until Unsubscribe runs. The second one
            // detaches the navigation handler after an identity check started from
            // NavigateWithType or NavigateToOrderChecks.
            _navigationProvider.NavigationInitiated += InvokeNavigationStarted;
            _highRiskActivityProvider.ActivityCompleted += HighRiskActivityCompleted;

            // On a rooted device biometrics are reported as unavailable, and because of the && the
            // capability query is not even awaited there.
            IsBiometricAvailable = !_deviceInfoProvider.IsRooted && (await _biometricProvider.GetBiometricCapabilities()).IsSupported;
            // The visibility flag has to be set first, because the next line reads it.
            IsContactInfoMenuVisible = _configurationProvider.IsFeatureAvailable(Feature.ContactInfoMenuVisible);
            // The contact-info feature counts as on when either its own flag or the
            // menu-visibility flag is on.
            IsContactInfoFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.ContactInfo) || IsContactInfoMenuVisible;
            IsNotificationCenterFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.NotificationCenter);
            IsAlertsFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.Alerts);
            IsBudgetAndPlanningFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.BudgetAndPlanning);

            SetSpanish();

            // The profile label is only built when there is more than one profile; otherwise it
            // keeps whatever value it had before.
            if (HasMultipleProfiles)
            {
                CurrentProfileAda = $"{CurrentProfile.Name}. {_languageProvider["AdaButton"]}";
            }
            // Each label joins a prompt, the language name and a suffix that depends on whether
            // that language is the current one. They are computed once, against the language in
            // effect at this point.
            EnglishButtonADA = AppResources.ChooseYourPreferredLanguageSelected_ADA + "," + AppResources.English_Language + "," + GetLanguageButtonAda(AppResources.English_Language);
            SpanishButtonADA = AppResources.ChooseYourPreferredLanguageSelected_ADA + "," + AppResources.Spanish_Language + "," + GetLanguageButtonAda(AppResources.Spanish_Language);
            return await base.InitializeAsync(parameter);
        }

        /// <summary>
        /// Unsubscribes after base cleanup so the providers stop calling back into a disposed view
        /// model.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            Unsubscribe();
        }

        /// <summary>
        /// Public so the owner can detach the provider events without disposing. Removing a handler
        /// that is not attached does nothing, so calling this more than once is harmless.
        /// </summary>
        public void Unsubscribe()
        {
            _navigationProvider.NavigationInitiated -= InvokeNavigationStarted;
            _highRiskActivityProvider.ActivityCompleted -= HighRiskActivityCompleted;
        }

        /// <summary>
        /// Does nothing when the chosen profile already has the selected Id. Expects both the
        /// session's selected profile and the argument to be non-null.
        /// </summary>
        public async Task SwitchProfile(Profile selectedProfile)
        {
            if (_session.SelectedProfile.Id != selectedProfile.Id)
            {
                // Saved before the journey runs, because a failed journey is undone by running the
                // journey again for this profile and may clear the identifier.
                string lastProfileId = _session.SelectedProfile.Id;
                string lastRcifId = _session.AuthRcifId;
                if (!await InvokeSwitchProfileJourney(selectedProfile.Id))
                {
                    // Rolls the server side back to the previous profile. This result is not
                    // checked; the error alert is shown either way.
                    await InvokeSwitchProfileJourney(lastProfileId);
                    Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = _languageProvider["UnableToProcess"],
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                    };
                    // The saved identifier is put back only if the rollback left it empty; a value
                    // set by the rollback is kept.
                    if (string.IsNullOrEmpty(_session.AuthRcifId))
                        _session.AuthRcifId = lastRcifId;
                    return;
                }

                // Only reached after a successful journey. The setter also refreshes the profile
                // list and the profile-type flag.
                CurrentProfile = selectedProfile;
                CurrentProfileAda = $"{CurrentProfile.Name}. {_languageProvider["AdaButton"]}";
                // The tier is read from the session again so that the logo matches the tier stored
                // for the newly selected profile.
                SetBrandingLogo(_session.CustomerTier);
            }
        }

        /// <summary>
        /// Runs the "switch_profile" policy and returns true only when it finishes without an
        /// error, leaves a non-blank identifier in the session, and setting the accounts page as
        /// root then reports success.
        /// </summary>
        private async Task<bool> InvokeSwitchProfileJourney(string profileId)
        {
            // Bridges the provider's callback to an awaitable Task: the callback completes it, and
            // the method awaits it at the end.
            var tcs = new TaskCompletionSource<bool>();
            var payload = new Dictionary<object, object>
            {
                { "JWT", _session.SyvarenAuthJwtToken },
                { "ProfileId", profileId },
                { "ApplicationVersion", _deviceInfoProvider.AppVersion },
                { "tmxid", _riskRatingProvider?.SessionId },
                { "udid", _deviceInfoProvider?.Udid },
                { "UserAgent", _deviceInfoProvider?.UserAgent }
            };
            _syvarenProvider.InvokePolicyWithPolicyId("switch_profile", payload, new Dictionary<object, object>(), async (result, error) =>
            {
                // Dismissed first so that the busy dialog closes on both the success and the
                // failure branch.
                CancelBusyDialog();

                // An error-free response is not enough on its own; the session must also have
                // received the identifier, otherwise the switch counts as failed.
                if (error == null && !string.IsNullOrWhiteSpace(_session.AuthRcifId))
                {
                    ReportEvent(EventType.SyvarenSwitchProfileJourneySuccessful, string.Empty, true);
                    tcs.SetResult(await _navigationProvider.SetRootPage<AccountsViewModel>(true));
                }
                else
                {
                    // Reports the serialised error when there is one; otherwise it records that
                    // the identifier was missing from the response.
                    ReportEvent(EventType.SyvarenSwitchProfileJourneyFailed, error != null ? error.ToJsonString() : "RCIF info missing in switch profile journey response.");
                    tcs.SetResult(false);
                }
            });
            // Completes only when the policy callback runs; if it never runs, this await never
            // returns.
            return await tcs.Task;
        }

        /// <summary>
        /// Picks the menu logo and its accessibility label from the tier. For example,
        /// PriorityBanking gives the priority image, while null and any tier other than the two
        /// named ones fall back to the default logo with the MassBanking label.
        /// </summary>
        public void SetBrandingLogo(CustomerTier? customerTier)
        {
            if (customerTier != null)
            {
                switch (customerTier)
                {
                    case CustomerTier.PriorityBanking:
                        BrandingImage = ImageSource.FromFile("priorityBanking.png");
                        BrandingImageAda = _languageProvider["PriorityBanking"];
                        break;
                    case CustomerTier.PrivateWealth:
                        BrandingImage = ImageSource.FromFile("privateWealth.png");
                        BrandingImageAda = _languageProvider["PrivateWealth"];
                        break;
                    default:
                        BrandingImage = ImageSource.FromFile("ixtavo.png");
                        BrandingImageAda = _languageProvider["MassBanking"];
                        break;
                }
            }
            else
            {
                BrandingImage = ImageSource.FromFile("ixtavo.png");
                BrandingImageAda = _languageProvider["MassBanking"];
            }
        }

        /// <summary>
        /// Records the sign-off attempt, then asks for confirmation. The session is expired only if
        /// the user accepts.
        /// </summary>
        void LogOut()
        {
            // Cleared while the prompt is open; the cancel action sets it back, so it stays false
            // only when the user goes on to log out.
            AnalyticsServiceProvider.IsSessionExpired = false;
            // The rooted flag is sent encrypted, as the lowercased text "true" or "false".
            _reportingService.ReportingServiceMoreInfo(EventType.SignOffInitiated, null, null, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            Alert = new Alert
            {
                Title = _languageProvider["MenuLogOut"],
                Message = _languageProvider["LogoutPrompt"],
                AcceptButtonText = _languageProvider["MenuLogOut"],
                CancelButtonText = _languageProvider["ButtonText_Cancel"],
                ResponseAction = () => _session.Expire(false),
                CancelAction = SetSessionExpiryValue
            };
        }

        /// <summary>
        /// Cancel path of the logout prompt: restores the analytics expiry flag that LogOut
        /// cleared.
        /// </summary>
        private void SetSessionExpiryValue()
        {
            AnalyticsServiceProvider.IsSessionExpired = true;
        }

        /// <summary>
        /// Subscribes the navigation handler first. For the identity-checked types the handler is
        /// removed either by NavigateTo(Type) in the success callback or by
        /// HighRiskActivityCompleted; every other type navigates at once and cleans up itself.
        /// </summary>
        async Task NavigateWithType(Type selectedType)
        {
            _navigationProvider.NavigationStarted += InvokeNavigationStarted;

            // Bill pay opens only after the identity check succeeds; on failure the shared error
            // alert is shown.
            if (selectedType == typeof(BillPayViewModel))
            {
                // bill pay high risk activity
                _highRiskActivityProvider.Authorize("billpay", null, "Bill Pay - ",
                    "mob|payments|bill pay confirm your identity otp", "mob|payments|bill pay enter the otp",
                    async (string ticket) => await NavigateTo(selectedType), OnHighRiskActivityNavigationError);
            }
            else
            {
                // For Evvovik the feature flag is read once, before the identity check, and the
                // captured value decides the target page after the OTP succeeds. A null
                // configuration provider counts as the flag being off.
                if (selectedType == typeof(EvvovikViewModel))
                {
                    var isEvvovikExpAvailable = _configurationProvider?.IsFeatureAvailable(Feature.FeatureMobileEvvovikExperience) ?? false;
                    // evvovik high risk activity
                    _highRiskActivityProvider.Authorize("evvovik_transfer", null, "Evvovik - ",
                        "mob|payments|evvovik confirm your identity otp", "mob|payments|evvovik enter the otp",
                        async (string ticket) => await NavigateTo(isEvvovikExpAvailable ? typeof(BridgeEvvovikViewModel) : selectedType),
                        OnHighRiskActivityNavigationError);
                }
                else
                {
                    // Types without an identity check navigate immediately, and NavigateTo removes
                    // the subscription added above.
                    await NavigateTo(selectedType);
                }
            }
        }

        /// <summary>
        /// A null type navigates nowhere, yet the finally block still removes the handler, so a
        /// subscription never outlives the attempt, even when navigation throws.
        /// </summary>
        private async Task NavigateTo(Type selectedType)
        {
            try
            {
                if (selectedType != null)
                {
                    await _navigationProvider.NavigateToAsync(selectedType);
                }
            }
            finally
            {
                _navigationProvider.NavigationStarted -= InvokeNavigationStarted;
            }
        }

        /// <summary>
        /// Runs one menu entry by key. The handler is attached for the whole entry and removed in
        /// finally, even when the entry throws or returns early after showing an alert.
        /// </summary>
        private async Task NavigateTo(string selectedMenuOption)
        {
            _navigationProvider.NavigationStarted += InvokeNavigationStarted;
            try
            {
                switch (selectedMenuOption)
                {
                    case "Cards":
                        await NavigateToCards();
                        break;
                    case "MakeADeposit":
                        // Passes the shared error handler so that a failed identity check on the
                        // way to the deposit flow shows the generic alert.
                        await _navigationProvider.NavigateToMakeDeposit(false, OnHighRiskActivityNavigationError);
                        break;
                    case "DepositActivity":
                        await NavigateToDepositActivity();
                        break;
                    case "NotificationCenter":
                        // Opens the alerts area at its landing deep link.
                        await _navigationProvider.NavigateToAsync<AlertsViewModel, NotificationCenterDeepLink>(NotificationCenterDeepLink.Landing);
                        break;
                    case "BudgetAndPlanningTools":
                         await NavigateToBudgetAndPlanning();
                        break; 
                    case "Rewards":
                        // NavigateToRewards adds a second subscription of the same handler and
                        // removes it itself, so once both finally blocks have run none of them is
                        // left.
                        await NavigateToRewards();
                        break;
                    case "FicoScore":
                        await NavigateToFico();
                        break;
                    case "OrderChecks":
                        await NavigateToOrderChecks();
                        break;
                    case "ContactInfo":
                        await _navigationProvider.NavigateToAsync<ContactInfoViewModel>();
                        break;
                    case "ATMs":
                        await DisplayATMs();
                        break;
                    case "Faq":
                        // The Module value is passed along with the address, presumably so the
                        // provider can check that the module is available before it opens the
                        // browser.
                        await _navigationProvider.NavigateToBrowserFromMenu(Shared.Enums.Module.HelpAndSupport, "https://www.mobilebank.example/help?iid=mob_contact_and_support_help_and_support");
                        break;
                    case "PrivacyAndSecurity":
                        // The privacy and terms entries record an analytics menu-link event before
                        // opening; the Faq entry does not.
                        AnalyticsServiceProvider.TrackActionForMenuLinkClick("navigation-open menu", LinkType.Navigation.ToString(), AnalyticsServiceProvider.CurrentPage);
                        await _navigationProvider.NavigateToBrowserFromMenu(Shared.Enums.Module.PrivacyAndSecurity, "https://www.mobilebank.example/about-us/privacy-security?iid=mob_navigation_privacy_and_security");
                        break;
                    case "TermsAndConditions":
                        AnalyticsServiceProvider.TrackActionForMenuLinkClick("navigation-open menu", LinkType.Navigation.ToString(), AnalyticsServiceProvider.CurrentPage);
                        await _navigationProvider.NavigateToBrowserFromMenu(Shared.Enums.Module.TermsAndConditions, "https://www.mobilebank.example/digital-banking/digital-services/electronic-banking-service-agreement?iid=mob_navigation_terms_and_conditions");
                        break;
                    default:
                        // An unknown key navigates nowhere but still raises NavigationStarted, so
                        // the host is notified of the tap.
                        await InvokeNavigationStarted(false);
                        break;
                }
            }
            finally
            {
                _navigationProvider.NavigationStarted -= InvokeNavigationStarted;
            }
        }

        /// <summary>
        /// Forwards a provider navigation start to this class's event. With no subscribers it
        /// completes at once.
        /// </summary>
        private async Task InvokeNavigationStarted(bool internalNavigation)
        {
            if (NavigationStarted != null)
            {
                await NavigationStarted.Invoke(internalNavigation);
            }
        }

        /// <summary>
        /// Runs when any identity check ends, whether it succeeded or failed, so the handler added
        /// by NavigateWithType is removed even when the success callback never runs.
        /// </summary>
        private void HighRiskActivityCompleted(bool success)
        {
            _navigationProvider.NavigationStarted -= InvokeNavigationStarted;
        }

        /// <summary>
        /// Shared failure callback for the identity checks: it shows the generic error alert with
        /// an upper-cased OK button.
        /// </summary>
        void OnHighRiskActivityNavigationError(AuthenticationError error)
        {
            Alert = new Alert
            {
                Title = _languageProvider["Error_Title"],
                Message = _languageProvider["UnableToProcess"],
                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
            };
        }

        /// <summary>
        /// Builds the suffix for a language button. For the current language it is "selected.
        /// button"; for the other one it is "not selected. button, double tap to activate", using
        /// the localised resources.
        /// </summary>
        string GetLanguageButtonAda(string language)
        {
            // The comparison is against the localised language name, so CurrentAppLanguage has to
            // hold the same display text as the resource for a match.
            if (CurrentAppLanguage != language)
            {
                return AppResources.PreferredLanguageNotSelected_ADA + ". " + AppResources.AdaButton + ","
                    + AppResources.DoubleTapToActivate;
            }
            else
            {
                return AppResources.SelectedAda + ". " + AppResources.AdaButton;
            }
        }

        /// <summary>
        /// Opens deposit activity only when the module is allowed and at least one deposit-eligible
        /// account comes back; otherwise it shows the no-eligible-accounts alert.
        /// </summary>
        async Task NavigateToDepositActivity()
        {
            if (!_navigationProvider.CanNavigateToModule(Shared.Enums.Module.DepositActivity))
            {
                return;
            }

            AccountList depositAccounts = null;

            ServiceMethod serviceMethod = async () =>
            {
                depositAccounts = await _depositsService.GetRDCFromAccountsAndHistory(DepositsFilter.DepositToEligible, _deviceInfoProvider.AppVersion, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.AppId);
                return depositAccounts;
            };

            await InvokeMethod(serviceMethod);

            // A null account list gives null > 0, which is false, so it is treated like an empty
            // list.
            if (depositAccounts.Accounts?.Count > 0)
            {
                await _navigationProvider.NavigateToAsync<DepositActivityViewModel>();
            }
            else
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["DepositActivity_NoEligibleAccounts"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };
            }
        }

        /// <summary>
        /// Checks module availability, asks for the widget address, and picks between the
        /// enrolled-status page and the tools page.
        /// </summary>
        async Task NavigateToBudgetAndPlanning()
        {
            AnalyticsServiceProvider.TrackActionForLinkClick("budget and planning tools", LinkType.Navigation.ToString(), AnalyticsServiceProvider.CurrentPage, "BudgetAndPlanning");
            var module = Shared.Enums.Module.BudgetAndPlanning;
            var availabilityStatus = _moduleAvailabilityProvider.IsModuleAvailable(module);
            
            // When the module is unavailable, the availability provider's own message is shown
            // instead of a fixed text.
            if (!availabilityStatus.IsAvailable)
            {
                Alert = new Alert
                {
                    Title = string.Empty,
                    Message = availabilityStatus.Message,
                    AcceptButtonText = _languageProvider["Ok_Button"].ToUpper()
                };
                
                return;
            }
            
            BudgetAndPlanningDetails response = null;
            
            ServiceMethod invokeBudgetAndPlanning = async () =>
            {
                var result = await _ssoService.GetBudgetAndPlanningWidgetUrl(BudgetAndPlanningWidgetType.MiniSpending.ToString(), false);
                response = result;
                return response;
            };
            
            try
            {
                // Any exception from the call, whatever its type, ends in the budget-specific
                // error alert.
                await InvokeMethod(invokeBudgetAndPlanning, "", true);
            }
            catch
            {
                Alert = new Alert
                {
                    Title = string.Empty,
                    Message = _languageProvider["BudgetAndPlanningTools_ErrorScenario"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"].ToUpper()
                };
                return;
            }
            // A null response leaves the menu without navigating and without an alert.
            if (response != null)
            {
                // For example, an active user with a blank Url gets the enrolled-status page,
                // while an inactive user goes to the tools page even when the Url is blank.
                if (response.IsUserActive && string.IsNullOrWhiteSpace(response.Url))
                {
                    await _navigationProvider.NavigateToAsync<BudgetAndPlanningEnrolledStatusViewModel>();
                }
                else
                {
                     await _navigationProvider.NavigateToAsync<BudgetAndPlanningViewModel, BudgetAndPlanningDetails>(response);
                }
            }
        }

        /// <summary>
        /// Loads the cards and opens the card hub. An unavailable service and any other failure are
        /// both logged under the same event, but each shows its own message.
        /// </summary>
        async Task NavigateToCards()
        {
            CardHubList cardHubrResult = null;
            ServiceMethod serviceMethod = async () =>
            {
                cardHubrResult = await _cardHubService.GetCards();
                return cardHubrResult;
            };
            try
            {
                await InvokeMethod(serviceMethod, _languageProvider["Cards_ServiceUnavailable"]);
            }
            catch (ServiceUnavailableException ex)
            {
                var report = $"ServiceUnavailableException: Client: {nameof(MenuViewModel)}: GetCards: {ex.ToString()}";
                LogException(ex, report, EventType.LoadCardsFailed);
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["Cards_ServiceUnavailable"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                };
                return;
            }
            catch (Exception ex)
            {
                var report = $"Exception:  Client: {nameof(MenuViewModel)}: GetCards: {ex.ToString()}";
                LogException(ex, report, EventType.LoadCardsFailed);
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["UnableToProcess"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                };
                return;
            }
            // A null card list counts as zero cards.
            if ((cardHubrResult.Cards?.Count ?? 0) == 0)
            {
                Alert = new Alert
                {
                    Title = _languageProvider["CardHub_NoEligibleCard"],
                    Message = _languageProvider["CardHub_NoEligibleCardMessage"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                };
            }
            else
            {
                // The prepared list is checked again, because the hub opens only with the list
                // SetCardData returns, not with the raw service result.
                var cardHubList = await _cardHubProvider.SetCardData(cardHubrResult);
                // Reset so that the hub opens on the first card.
                cardHubList.Position = 0;
                if (cardHubList.Cards != null && cardHubList.Cards.Any())
                {
                    await _navigationProvider.NavigateToAsync<CardHubViewModel, CardHubList>(cardHubList);
                }
                else
                {
                    Alert = new Alert
                    {
                        Title = _languageProvider["CardHub_NoEligibleCard"],
                        Message = _languageProvider["CardHub_NoEligibleCardMessage"],
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                    };
                }
            }    
        }

        /// <summary>
        /// Loads the credit score status and raises NavigationStarted before opening any page. A
        /// status other than the three handled here raises the event but opens nothing.
        /// </summary>
        async Task NavigateToFico()
        {
            FicoScore result = null;
            ServiceMethod serviceMethod = async () =>
            {
                result = await _customerService.GetCreditScore();
                return result;
            };
            await InvokeMethod(serviceMethod);
            await InvokeNavigationStarted(false);
            switch (result.Status)
            {
                case CreditScoreStatus.PendingTermsAndConditionsAcceptance:
                    var ficoScoreTermsAndConditions = new FicoScoreTermsAndConditions()
                    {
                        TermsAndConditions = result.TermsAndConditions,
                        ShowAcceptance = true
                    };
                    // Terms pending acceptance open as a dialog with the accept option shown,
                    // instead of as a pushed page.
                    await _navigationProvider.DisplayDialog<FicoTermsAndConditionsViewModel, FicoScoreTermsAndConditions>(null, ficoScoreTermsAndConditions);
                    break;
                case CreditScoreStatus.CreditScoreAvailable:
                    await _navigationProvider.NavigateToAsync<FicoScoreViewModel, FicoScore>(result);
                    break;
                case CreditScoreStatus.CreditScoreUnavailable:
                    await _navigationProvider.NavigateToAsync<FicoNoScoreViewModel, FicoScore>(result);
                    break;
            }
        }

        /// <summary>
        /// Decides the order-checks flow from the number of eligible accounts.
        /// </summary>
        async Task NavigateToOrderChecks()
        {
            if (!_navigationProvider.CanNavigateToModule(Shared.Enums.Module.OrderChecks))
            {
                return;
            }

            AccountList result = null;
            ServiceMethod serviceMethod = async () =>
            {
                result = await _accountsService.GetAccounts(AccountsFilter.ChecksOrderEligible, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                return result;
            };
            await InvokeMethod(serviceMethod);
            // The switch is on a nullable count, so a null account list and an empty one share the
            // no-accounts alert.
            switch (result.Accounts?.Count)
            {
                case null:
                case 0:
                    Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = _languageProvider["NoEligibleAccountsForOrderChecks"],
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };
                    break;
                // With exactly one account there is nothing to choose, so after the identity check
                // the external ordering page opens for that account directly.
                case 1:
                    // order checks high risk activity
                    _highRiskActivityProvider.Authorize("order_checks", null, "Order Checks - ",
                        "mob|services|order checks confirm your identity otp", "mob|services|order checks enter the otp",
                        async (string ticket) => await OpenOrderCheckUrl(result), OnHighRiskActivityNavigationError);
                    break;
                default:
                    // Two or more accounts go to a picker page that receives the whole list.
                    await _navigationProvider.NavigateToAsync<OrderChecksAccountsViewModel, AccountList>(result);
                    break;
            }
        }

        /// <summary>
        /// Opens the external order-checks page for the first account in the list and shows the
        /// exit notice unless told otherwise. A null list does nothing.
        /// </summary>
        async Task OpenOrderCheckUrl(AccountList accountsResult, bool showExitNotice = true)
        {
            try
            {
                if (accountsResult != null)
                {
                    SingleSignOnResult result = null;
                    ServiceMethod serviceMethod = async () =>
                    {
                        // Always uses the first account's alias; callers decide which list is
                        // passed in.
                        result = await _ssoService.GetSsoUrlAsync(Sso.Harland, accountsResult.Accounts[0].AccountAliasId);
                        return result;
                    };

                    await InvokeMethod(serviceMethod);
                    if (!string.IsNullOrWhiteSpace(result.Url))
                    {
                        await _navigationProvider.OpenUri(result.Url, showExitNotice);
                        // Tracked only after the page has been opened.
                        AnalyticsServiceProvider.TrackActionForLinkClick("order checks continue", LinkType.Sso.ToString(), AnalyticsServiceProvider.CurrentPage, "services", "order checks");
                    }
                    else
                    {
                        Alert = new Alert
                        {
                            Title = _languageProvider["Error_Title"],
                            Message = _languageProvider["OrderChecksUnavailable"],
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["UnableToProcess"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                };
                CrashLogger.TrackError(ex);
            }
        }

        /// <summary>
        /// Opens rewards with its own navigation-start subscription, which is removed in finally.
        /// </summary>
        async Task NavigateToRewards()
        {
            _navigationProvider.NavigationStarted += InvokeNavigationStarted;
            try
            {
                await _navigationProvider.NavigateToAsync<RewardsViewModel>();
            }
            finally
            {
                _navigationProvider.NavigationStarted -= InvokeNavigationStarted;
            }
        }

        /// <summary>
        /// Refreshes the location before opening the external locator, so the page can be centred
        /// on the user when a location is known.
        /// </summary>
        async Task DisplayATMs()
        {
            if (!_navigationProvider.CanNavigateToModule(Shared.Enums.Module.BranchOrATMLocator))
            {
                return;
            }
            // Busy is cleared in finally, so a failed refresh does not leave the menu stuck busy;
            // the exception still propagates.
            IsBusy = true;
            
            try
            {
                await _locationProvider.RefreshLocation();
            }
            finally
            {
                IsBusy = false;
            }
            AnalyticsServiceProvider.TrackActionForMenuLinkClick("navigation-open menu", LinkType.Navigation.ToString(), AnalyticsServiceProvider.CurrentPage);
            // Without a current location, the locator opens without coordinates.
            if (_locationProvider.CurrentLocation != null)
            {
                // The same latitude and longitude appear twice in the query string, once as the
                // destination and once as the autocomplete position.
                await BrowseTo($"https://www.mobilebank.example/Locator?get-directions-starting-coords=&daddr=%28{_locationProvider.CurrentLocation.Latitude}%2C{_locationProvider.CurrentLocation.Longitude}%29&autocompleteAddLat={_locationProvider.CurrentLocation.Latitude}&autocompleteAddLng={_locationProvider.CurrentLocation.Longitude}&type=branch&geoLocation=Your+Current+Location&iid=mob_navigation_locator");
            }
            else
            {
                await BrowseTo("https://www.mobilebank.example/Locator?iid=mob_login_home_locator");
            }
        }
        /// <summary>
        /// Raises NavigationStarted before leaving the app. Unlike OpenOrderCheckUrl, the exit
        /// notice is off unless asked for.
        /// </summary>
        async Task BrowseTo(string address, bool showExitNotice = false)
        {
            await InvokeNavigationStarted(false);
            await _navigationProvider.OpenUri(address, showExitNotice);
        }

        /// <summary>
        /// A profile with a selection flag, so the menu's profile list can mark the current
        /// profile.
        /// </summary>
        public class SelectableProfile : Profile
        {
            public bool IsSelected { get; set; }
        }
    }
}
