/*
 * Loads the customer's account summary into a bindable list that mixes accounts with one
 * advertisement, and sends each tap on that list to the matching screen, an external link or
 * single sign-on. InitializeAsync fetches the accounts and caches them, hands analytics and custom
 * parameters off to background tasks, then fills Accounts, optionally refreshes messaging state,
 * inserts the ad and sets FICO eligibility. It returns null when the load succeeds and an Alert
 * when it fails. Failures go through CreateException, whose behaviour depends on the static
 * _isFirstRequest flag shared by all instances: a successful load clears it and session expiry
 * sets it again. Taps go from SelectListItemCommand to SelectedAccountOrAd, and the FICO banner
 * goes from FicoBannerCommand to NavigateToFico.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Windows.Input;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.AccountsCache;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.MobileAds;
using PeltaLio.Shared.Providers.Obvetra;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.WhatsNew;
using PeltaLio.Shared.ViewModels.Settings;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Fico;
using PeltaLio.Shared.Models.MobileAds;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.ViewModels.Fico;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Views.EventArguments;
using PeltaLio.Shared.ViewModels.WhatsNew;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class AccountsViewModel : BaseViewModel
    {
        #region Constants And Statics

        /// <summary>
        /// Sent as the second argument to GetAdvertisement, together with the AccountSummary
        /// interaction point.
        /// </summary>
        private const string ACCOUNT_SUMMARY = "Account Summary";
        /// <summary>
        /// Static, so every instance shares it. It stays true until one load fully succeeds, and
        /// SessionExpired sets it back to true. While it is true, CreateException closes the modal
        /// stack and returns an alert whose action expires the session.
        /// </summary>
        private static bool _isFirstRequest = true;

        #endregion

        #region Fields

        private const int _advertisementPosition = 2;
        private readonly IAccountsService _accountsService;
        private readonly IAuthService _authService;
        private readonly INavigationProvider _navigator;
        private readonly IAlertProvider _alertProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IDevicesService _devicesService;
        private readonly DevicesViewModel _devicesViewModel;
        private readonly ISession _session;
        private readonly IAdvertisementProvider _advertisementProvider;
        private readonly IThreadingProvider _threadingProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IConnectivityProvider _connectivityProvider;
        private readonly IAccountsCacheProvider _accountsCacheProvider;
        private readonly ILocationProvider _locationProvider;
        private readonly ICustomerService _customerService;
        private readonly IWhatsNewProvider _whatsNewProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly IObvetraProvider _obvetraProvider;
        private IMessagingProvider _messagingProvider;

        #endregion

        #region Constructors

        public AccountsViewModel(
            IAccountsService accountsService,
            IAuthService authService,
            INavigationProvider navigator,
            IAlertProvider alertProvider,
            ILanguageProvider languageProvider,
            IDeviceInfoProvider deviceInfoProvider,
            IStorageProvider storageProvider,
            IDevicesService devicesService,
            DevicesViewModel devicesViewModel,
            IConfigurationProvider configurationProvider,
            ISession session,
            IAdvertisementProvider advertisementProvider,
            IThreadingProvider threadingProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider,
            ICustomerService customerService,
            IConnectivityProvider connectivityProvider,
            IAccountsCacheProvider accountsCacheProvider,
            ILocationProvider locationProvider,
            IAppSettingsProvider appSettingsProvider,
            IMessagingProvider messagingProvider,
            IWhatsNewProvider whatsNewProvider,
            IObvetraProvider obvetraProvider
        ) : base(session)
        {
            this._accountsService = accountsService;
            this._authService = authService;
            this._navigator = navigator;
            this._alertProvider = alertProvider;
            this._deviceInfoProvider = deviceInfoProvider;
            this._languageProvider = languageProvider;
            this._storageProvider = storageProvider;
            this._devicesService = devicesService;
            this._devicesViewModel = devicesViewModel;
            this._session = session;
            this._advertisementProvider = advertisementProvider;
            this._configurationProvider = configurationProvider;
            this._threadingProvider = threadingProvider;
            this._reportingService = reportingService;
            this._cryptoProvider = cryptoProvider;
            this._connectivityProvider = connectivityProvider;
            this._accountsCacheProvider = accountsCacheProvider;
            this._locationProvider = locationProvider;
            this._customerService = customerService;
            this._appSettingsProvider = appSettingsProvider;
            this._messagingProvider = messagingProvider;
            this._whatsNewProvider = whatsNewProvider;
            this._obvetraProvider = obvetraProvider;

            // Both commands are created here once and stay for the lifetime of the instance.
            PageTitle = languageProvider["AccountsViewModelAccounts"];
            IsBGCardVisible = false;

            FicoBannerCommand = CreateCommandAsync(NavigateToFico, true);
            SelectListItemCommand = CreateRelayCommandAsync<object>(this.SelectedAccountOrAd, true);
            // This subscription is removed either in SessionExpired or in Dispose. Removing a
            // handler that is no longer attached does nothing, so running both is harmless.
            _session.Expired += SessionExpired;
        }

        #endregion

        #region Properties

        public ICommand FicoBannerCommand { get; private set; }

        private ObservableCollection<object> _accounts;

        /// <summary>
        /// Holds Account and Advertisement objects side by side, and SelectedAccountOrAd tells them
        /// apart by type. A new collection is assigned on each successful load, and
        /// LoadAdvertisement then inserts into it and replaces items in place.
        /// </summary>
        public ObservableCollection<object> Accounts
        {
            get { return _accounts; }
            set => SetProperty(ref _accounts, value);
        }

        private bool _shouldShowPlaceholder;

        /// <summary>
        /// Set to true while the evergreen placeholder ad is in the list, and back to false once
        /// the fetched ad has replaced it.
        /// </summary>
        public bool ShouldShowPlaceholder
        {
            get
            {
                return _shouldShowPlaceholder;
            }
            set
            {
                SetProperty(ref _shouldShowPlaceholder, value);
            }
        }

        private bool _isFicoEligible;

        /// <summary>
        /// Mirrors the value written to the session, and is true only when both the FICO feature
        /// flag and the server's eligibility flag are on.
        /// </summary>
        public bool IsFicoEligible
        {
            get { return _isFicoEligible; }
            set => SetProperty(ref _isFicoEligible, value);
        }

        /// <summary>
        /// Decided during InitializeAsync. While it is true, ShowWhatsNew opens the dialog and the
        /// usual page-load tracking is skipped.
        /// </summary>
        private bool _shouldShowWhatsNew;

        public bool ShouldShowWhatsNew
        {
            get { return _shouldShowWhatsNew; }
            set => SetProperty(ref _shouldShowWhatsNew, value);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs in two phases. The first try block fetches the data and maps service errors to
        /// alerts. The second fills the view state, and any unexpected exception in it becomes the
        /// generic unable-to-process alert. A null return means success, and every failure path
        /// returns an Alert.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            Alert alert = null;

            await this._locationProvider.RefreshLocation();

            AccountList result = null;
            // The analytics values are set inside the service method, so they are written only
            // after the accounts call has returned.
            ServiceMethod methodToInvoke = async () =>
            {
                result = await this._accountsService.GetAccountsReporting(
                    AccountsFilter.SummaryView,
                    this._deviceInfoProvider.AppVersion,
                    this._deviceInfoProvider.AppId,
                    this._deviceInfoProvider.Channel,
                    this._deviceInfoProvider.DeviceCategory,
                    this._deviceInfoProvider.DeviceType
                );

                if (this._session != null)
                {
                    AnalyticsServiceProvider.CustomerProfileForAnalytics = this._session.SelectedProfile.Type.ToString();
                }

                // Stores a comma-prefixed list of distinct categories, worked through in
                // GetAccountsPresented.
                AnalyticsServiceProvider.AccountsPresentedForAnalytics = this.GetAccountsPresented(result.Accounts);
                AnalyticsServiceProvider.CustomerTypeForAnalytics = result.CustomerTier.ToString();

                return result;
            };

            try
            {
                await InvokeMethod(methodToInvoke, string.Empty, true, true);

                // An empty or null account list skips both the cache and the custom parameters,
                // and control still reaches the empty check further down.
                if (result?.Accounts?.Any() == true)
                {
                    this._accountsCacheProvider.SetAccountsCache(result.Accounts);
                    // Not awaited, so the custom parameters are sent in the background while
                    // initialization carries on.
                    Task.Run(() => SendRootCustomParametersToObvetra(result.Accounts));
                }

                // Device registration also runs fire-and-forget, so its outcome never affects the
                // returned alert.
                Task.Run(async () =>
                {
                    await this._devicesViewModel.RegisterDevice();
                });

                // The global provider check runs first. Only when it passes is the per-user
                // eligibility fetched and stored in ShouldShowWhatsNew.
                if (this._configurationProvider.IsFeatureAvailable(Feature.WhatsNew) && await this._whatsNewProvider?.ShouldShowWhatsNew())
                {
                    this.ShouldShowWhatsNew = await this.RetrieveWhatsNewEligibilityAsync();
                }
            }
            catch (ServiceException serviceException)
            {
                string eventData = $"Service Exception: {serviceException}";

                // With more than one profile and the "AccountNotReturned" error, the alert carries
                // IsContinue, unlike the empty-list alert below. No failure is reported and the
                // session is not touched in this case.
                if (_session?.Profiles?.Count > 1 && result?.ErrorMessage == "AccountNotReturned")
                {
                    alert = new Alert
                    {
                        Title = this._languageProvider["Error_Title"],
                        Message = this._languageProvider["Profiles_NoAccountsMessage"],
                        AcceptButtonText = this._languageProvider["Error_ButtonText_Ok"],
                        IsContinue = true
                    };
                    return alert;
                }

                alert = await CreateException(eventData, AppResources.UnableToProcess);
                return alert;
            }
            catch (ServiceUnavailableException serviceUnavailableException)
            {
                // A service-unavailable failure gets its own message but otherwise follows the
                // same reporting and first-request handling.
                alert = await CreateException(serviceUnavailableException.ToString(), AppResources.ServiceUnavailableError);
                return alert;
            }

            try
            {
                // Sets the tier on the session before the rest of the page state is built from the
                // result.
                this._session.CustomerTier = result.CustomerTier;
                this.Accounts = new ObservableCollection<object>(result.Accounts);

                // An empty list ends initialization here with a plain no-accounts alert. The ad,
                // the messaging setup and the FICO flag are never set, and _isFirstRequest stays
                // true.
                if (this.Accounts?.Count == 0)
                {
                    alert = new Alert
                    {
                        Title = this._languageProvider["Error_Title"],
                        Message = this._languageProvider["Profiles_NoAccountsMessage"],
                        AcceptButtonText = this._languageProvider["Error_ButtonText_Ok"]
                    };
                    return alert;
                }

                if (this._configurationProvider.IsFeatureAvailable(Feature.ContactAndSupportMessageUs)
                    && await this._storageProvider.ContainsSecureKey("LPLastUsedDate"))
                {
                    // If parsing fails, lastUsedDate stays at DateTime.MinValue. The difference in
                    // days is then far larger than any keep-alive setting, so the block below is
                    // skipped.
                    DateTime.TryParse(await this._storageProvider.SecureGet("LPLastUsedDate"), out DateTime lastUsedDate);

                    // Messaging is refreshed only when the last use is recent enough. For example,
                    // a last use 3 days ago with a setting of 7 gives 3 <= 7, so the unread count
                    // is loaded. A last use 10 days ago skips it.
                    if (DateTime.UtcNow.Subtract(lastUsedDate).Days <= this._appSettingsProvider.GetSetting<int>(AppSettingName.LPKeepAliveDayCount))
                    {
                        await LoadUnreadCount();

                        if (this._messagingProvider.CanRegisterLPPusher)
                        {
                            if (Device.RuntimePlatform == "iOS")
                            {
                                // On iOS the push identifier is the hex form of the bytes of
                                // "rcif:udid", with no separators. For example, the text "A:B"
                                // becomes the bytes 41, 3A and 42, and BitConverter gives
                                // "41-3A-42", which turns into "413A42" once the dashes are
                                // removed.
                                string hexString = BitConverter.ToString(Encoding.Default.GetBytes(_session.AuthRcifId + ":" + _deviceInfoProvider.Udid)).Replace("-", String.Empty);
                                this._messagingProvider.RegisterForPush(hexString);
                            }
                            else
                            {
                                // Every other platform gets the same "rcif:udid" text, encoded as
                                // Base64 instead of hex.
                                this._messagingProvider.RegisterForPush(Base64Encoder.Encode(_session.AuthRcifId + ":" + _deviceInfoProvider.Udid));
                            }
                            // Clearing the flag stops later loads from registering again until
                            // something sets it back to true.
                            this._messagingProvider.CanRegisterLPPusher = false;
                        }
                    }
                }

                // Runs only after Accounts holds at least one account, so the ad lands below the
                // first account.
                this.LoadAdvertisement();
                // Only a load that gets this far clears the flag, so after this, failures no
                // longer close the modal stack or expire the session.
                _isFirstRequest = false;

                bool isFicoFeatureAvailable = this._configurationProvider.IsFeatureAvailable(Feature.Fico);
                this._session.IsFicoEligible = this.IsFicoEligible = isFicoFeatureAvailable && result.IsFicoEligible;
                // Cleared on every successful load, so whatever enrollment data the session held
                // before is dropped.
                this._session.StatementsEnrollmentInfo = null;

                // When What's New is going to show, the page-load event is not tracked here.
                if (!ShouldShowWhatsNew)
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad(
                        "mob|accounts|home",
                        "accounts");
                }
                // The alert is still null at this point, so a successful load returns no alert.
                return await Task.FromResult(alert);
            }
            catch (Exception exception)
            {
                string eventData = $"Exception: {exception}";
                alert = await CreateException(eventData, AppResources.UnableToProcess);
                return alert;
            }
        }

        /// <summary>
        /// Runs on a background thread, and any exception is logged instead of thrown. Besides the
        /// session values, it sets one boolean parameter for each AccountType value and one for
        /// each AccountSubType value. Each is true when at least one account has that type, for
        /// example "IsTrustAccount" or "IsNaSubAccount".
        /// </summary>
        private void SendRootCustomParametersToObvetra(List<Account> accounts)
        {
            try
            {
                if (_session != null)
                {
                    _obvetraProvider.SetCustomParameter(CustomParameters.AuthRcifid.ToString(), _session.AuthRcifId);
                    // The null-conditional passes null as the value when no profile is selected.
                    _obvetraProvider.SetCustomParameter(CustomParameters.ProfileType.ToString(), _session.SelectedProfile?.Type.ToString());
                    _obvetraProvider.SetCustomParameter(CustomParameters.CustomerSegment.ToString(), _session.CustomerTier.ToString());
                }

                // The keys come from the enum names plus the suffixes "Account" and "SubAccount",
                // which keeps the two sets of keys apart. Any exception while building the
                // dictionary ends up in the catch below.
                Enum.GetValues(typeof(AccountType))
                    .Cast<AccountType>()
                    .Select(type => new
                    {
                        Key = $"Is{type}Account",
                        Value = accounts.Any(account => account.NolbAccountType == type)
                    })
                    .Concat(
                        Enum.GetValues(typeof(AccountSubType))
                            .Cast<AccountSubType>()
                            .Select(type => new
                            {
                                Key = $"Is{type}SubAccount",
                                Value = accounts.Any(account => account.NolbAccountSubType == type)
                            })
                    )
                    .ToDictionary(kvp => kvp.Key, kvp => (object)kvp.Value)
                    .ToList()
                    .ForEach(kvp => _obvetraProvider.SetCustomParameter(kvp.Key, kvp.Value));
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }

        /// <summary>
        /// A failure is logged, not thrown, so initialization goes on and HasUnreadMessages keeps
        /// its earlier value.
        /// </summary>
        private async Task LoadUnreadCount()
        {
            try
            {
                await this._messagingProvider.RefreshUnreadCount();
                this.HasUnreadMessages = this._messagingProvider.HasUnreadMessages;
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }

        /// <summary>
        /// Passed as the back callback for every pushed page, so the accounts page-load event is
        /// tracked again when the user comes back.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad(
                "mob|accounts|home",
                "accounts");
        }

        /// <summary>
        /// Returns each distinct category once, in order of first appearance, with a comma before
        /// each. For example, the categories Checking, Savings, Checking give ",Checking,Savings".
        /// A null or empty list gives an empty string.
        /// </summary>
        private string GetAccountsPresented(List<Account> accounts)
        {
            string presentedAccounts = string.Empty;

            if (accounts?.Count >= 1)
            {
                List<string> distinctTypes = accounts.Select(x => x.Category).Distinct().ToList();
                foreach (string accountType in distinctTypes)
                {
                    presentedAccounts += "," + accountType;
                }
            }

            return presentedAccounts;
        }

        /// <summary>
        /// Does nothing unless the EvergreenAds feature is on. It first inserts an evergreen
        /// placeholder, then fetches the real ad in the background and swaps it into the same
        /// position.
        /// </summary>
        private void LoadAdvertisement()
        {
            if (!_configurationProvider.IsFeatureAvailable(Feature.EvergreenAds))
            {
                return;
            }

            ShouldShowPlaceholder = true;
            Advertisement evergreenAd = new Advertisement()
            {
                IsEvergreenAd = true
            };

            // An empty list would put the ad at index 0. With any accounts it goes at index 1, so
            // with 3 accounts the ad becomes the second item and the list holds 4 items.
            int adPosition = this.Accounts.Count < 1 ? this.Accounts.Count : 1; //place evergreen ad below the first account

            this.Accounts.Insert(adPosition, evergreenAd);

            // Not awaited, so InitializeAsync returns while the ad is still loading.
            Task.Run(async () =>
            {
                Advertisement advertisement = await _advertisementProvider.GetAdvertisement(InteractionPoint.AccountSummary, ACCOUNT_SUMMARY);
                // Collection and property changes are sent to the main thread because the list is
                // bound to the UI. The index captured earlier is reused for the replacement.
                _threadingProvider.BeginInvokeOnMainThread(() =>
                {
                    ShouldShowPlaceholder = false;
                    this.Accounts[adPosition] = advertisement;
                });

                // The offer-contact event is posted only for a non-evergreen ad. A null
                // advertisement gives null, which is not equal to false, so nothing is posted.
                if (advertisement?.IsEvergreenAd == false)
                {
                    await _advertisementProvider.PostEvent(advertisement, AdvertisementEvent.OfferContactEvent);
                }
            });
        }

        /// <summary>
        /// Removes the session handler before the base cleanup runs.
        /// </summary>
        public override void Dispose()
        {
            _session.Expired -= SessionExpired;
            base.Dispose();
        }

        /// <summary>
        /// A null tap is ignored. Ads are reported and their target URL is opened. Accounts are
        /// routed by their type and subtype pair: mortgage-loan subtypes go to single sign-on,
        /// three pairs open dedicated detail pages, and everything else opens the transactions tab.
        /// </summary>
        private async Task SelectedAccountOrAd(object accountOrAd)
        {
            if (accountOrAd == null)
                return;

            if (accountOrAd is Advertisement advertisement)
            {
                // Only non-evergreen ads get a click event. Every ad tap is still reported below.
                if (!advertisement.IsEvergreenAd)
                {
                    _advertisementProvider.PostEvent(advertisement, AdvertisementEvent.LogClickEvent);
                }

                // Builds the report payload as JSON text by hand, using doubled braces for the
                // literal braces. A result looks like
                // {"TargetUrl":"…","Connection":"…","Zone":"…","IsEvergreenAd":"True"}.
                string advertisementEventData = $"{{\"TargetUrl\":\"{advertisement.TargetUrl}\"," +
                    $"\"Connection\":\"{_connectivityProvider.GetConnectionType()}\"," +
                    $"\"Zone\":\"{EnumHelper.GetDescription(InteractionPoint.AccountSummary)}\"," +
                    $"\"IsEvergreenAd\":\"{advertisement.IsEvergreenAd}\"}}";

                // The report is fire-and-forget, so opening the link does not wait for it.
                _ = Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(
                        EventType.TapOnAd, null, advertisementEventData,
                        _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                        _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                        _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);

                });

                await this._navigator.OpenUri(advertisement.TargetUrl);
            }
            else if (accountOrAd is Account account)
            {
                //MyMortgage Loan is Redirect
                if (account.NolbAccountType.Equals(AccountType.MortgageLoan)
                    && (account.NolbAccountSubType == AccountSubType.TexasHeloc|| account.NolbAccountSubType == AccountSubType.InstallmentLoan
                        || account.NolbAccountSubType == AccountSubType.LineOfCredit || account.NolbAccountSubType ==  AccountSubType.Mortgage))
                {

                    // A mortgage loan with any of the four listed subtypes gets a single sign-on
                    // URL for its alias id, and that URL is opened instead of pushing a page
                    // inside the app.
                    SingleSignOnResult result = null;
                    ServiceMethod methodToInvoke = async () =>
                    {
                        result = await this._authService.GetSsoUrlAsync(
                                                                Sso.MyMortgage,
                                                                account.AccountAliasId
                                                                );
                        return result;
                    };
                    await InvokeMethod(methodToInvoke);
                    await this._navigator.OpenUri(result.Url);
                }
                else if (account.NolbAccountType.Equals(AccountType.Trust)
                    && account.NolbAccountSubType.Equals(AccountSubType.TrustSei))
                {
                    await this._navigator.PushToAsync<TrustAccountViewModel, Account>(account, OnBackToPageLoad);
                }
                else if (account.NolbAccountType.Equals(AccountType.Investment)
                    && account.NolbAccountSubType.Equals(AccountSubType.Na))
                {
                    await this._navigator.PushToAsync<InvestmentAccountViewModel, Account>(account, OnBackToPageLoad);
                }
                else if (account.NolbAccountType.Equals(AccountType.Annuity)
                    && account.NolbAccountSubType.Equals(AccountSubType.Na))
                {
                    await this._navigator.PushToAsync<AnnuityAccountViewModel, Account>(account, OnBackToPageLoad);
                }
                else
                {
                    // The flag is cleared on the account object before it is passed to the
                    // transactions page.
                    account.IsTermItEligible = false;
                    await this._navigator.PushToAsync<TransactionsViewModel, TransactionsData>(new TransactionsData { CurrentAccount = account, CurrentTab = TransactionTabs.Transactions }, OnBackToPageLoad);
                }
            }
        }

        /// <summary>
        /// Fetches the credit score, then picks the next step from its status: a terms dialog with
        /// acceptance enabled, the score page, or the no-score page. Any other status leaves the
        /// user on this page.
        /// </summary>
        private async Task NavigateToFico()
        {
            FicoScore result = null;
            ServiceMethod methodToInvoke = async () => result = await this._customerService.GetCreditScore();
            await InvokeMethod(methodToInvoke);

            switch (result.Status)
            {
                case CreditScoreStatus.PendingTermsAndConditionsAcceptance:
                    FicoScoreTermsAndConditions termsAndConditions = new FicoScoreTermsAndConditions
                    {
                        TermsAndConditions = result.TermsAndConditions,
                        ShowAcceptance = true
                    };
                    await this._navigator.DisplayDialog<FicoTermsAndConditionsViewModel, FicoScoreTermsAndConditions>(null, termsAndConditions);
                    break;

                case CreditScoreStatus.CreditScoreAvailable:
                    await this._navigator.PushToAsync<FicoScoreViewModel, FicoScore>(result, OnBackToPageLoad);
                    break;

                case CreditScoreStatus.CreditScoreUnavailable:
                    await this._navigator.PushToAsync<FicoNoScoreViewModel, FicoScore>(result, OnBackToPageLoad);
                    break;
            }
        }

        /// <summary>
        /// Reports the load failure in the background. It shows the inherited Alert first if one is
        /// set, then returns an alert with SuppressError set and the given message. On a first
        /// request it also closes the modal stack and attaches an action that expires the session.
        /// </summary>
        private async Task<Alert> CreateException(string eventData, string errorMessage)
        {
            _ = Task.Run(async () =>
            {
                await this._reportingService.ReportingServiceMoreInfo(
                    EventType.LoadAccountsFailed, null, eventData,
                    this._deviceInfoProvider.Udid, this._deviceInfoProvider.AppVersion, this._deviceInfoProvider.DeviceType,
                    this._cryptoProvider.Encrypt(this._deviceInfoProvider.IsRooted.ToString().ToLower()),
                    this._deviceInfoProvider.UserAgent, this._deviceInfoProvider.DeviceOsVersion);
            });

            if (this.Alert != null)
            {
                Dictionary<string, bool> actions = new Dictionary<string, bool>
                {
                    { this.Alert.AcceptButtonText, true }
                };

                await this._alertProvider.DisplayAlertAsync(this.Alert.Title, this.Alert.Message, actions, true);
            }

            Action responseAction = null;

            // Reads the static flag through its full name, which is the same field as
            // _isFirstRequest.
            if (ViewModels.Accounts.AccountsViewModel._isFirstRequest)
            {
                await this._navigator.CloseModalStack();
                responseAction = () =>
                {
                    this._session.Expire();
                };
            }

            return new Alert
            {
                SuppressError = true,
                Message = errorMessage,
                ResponseAction = responseAction
            };
        }

        /// <summary>
        /// Sets the shared flag again, so the next failed load is treated as a first request. It
        /// also unsubscribes, so each instance handles expiry at most once.
        /// </summary>
        private void SessionExpired(object sender, EventArgs e)
        {
            _isFirstRequest = true;
            _session.Expired -= SessionExpired;
        }

        /// <summary>
        /// Does nothing unless eligibility was set during initialization. Otherwise, on the main
        /// thread, it waits 200 ms, closes any open dialog and then shows the What's New dialog.
        /// </summary>
        public void ShowWhatsNew()
        {
            if (ShouldShowWhatsNew)
            {
                _threadingProvider.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(200);

                    //close the open dialog in order to show whats new
                    await _navigator.CloseDialog<object>();

                    await _navigator.DisplayDialog<WhatsNewViewModel>();
                });

            }
        }

        /// <summary>
        /// Returns false if the user has already seen What's New. Otherwise it returns the
        /// provider's per-user answer. Any exception is reported in the background and logged, and
        /// the method then returns false, so failures never show the dialog.
        /// </summary>
        public async Task<bool> RetrieveWhatsNewEligibilityAsync()
        {
            try
            {
                if (_whatsNewProvider?.UserShownWhatsNew() == true)
                {
                    return false;
                }

                return await _whatsNewProvider?.ShouldShowUserWhatsNew();
            }
            catch (Exception ex)
            {
                _ = Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(
               EventType.EventWhatsNewFeatureFailure, null, ex.ToString(),
               _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
               _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
               _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });

                CrashLogger.TrackError(ex);

            }

            return false;
        }

        #endregion
    }
}
