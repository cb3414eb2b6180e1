/*
 * Drives the rewards home screen, which offers relationship points, cashback and cash rewards
 * tiles plus a refer-a-friend link. Feature flags and the session profile decide which tiles show.
 * On initialization, GetEligibilityFlags loads each visible tile's data at the same time and sets
 * the unenrolled, service-failure and accessibility-text properties that the view binds to. The
 * three tile commands read that cached state: if the earlier load failed they retry the service
 * call, then choose a destination by enrollment or by eligible account count. Each pushed page is
 * given OnBackToPageLoad, which re-records the page-load analytics state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Rewards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Rewards
{
    /// <summary>
    /// Shares state through bindable properties. GetEligibilityFlags fills them, and the command
    /// handlers read them later, so the handlers depend on InitializeAsync having run first.
    /// </summary>
    public class RewardsViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigator;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly ISession _session;
        private readonly IRelationshipService _rewardsService;
        private readonly ICashbackService _cashbackService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IAccountsService _accountsService;
        private readonly IBusyPageProvider _busyPageProvider;
        private readonly ICashRewardService _cashRewardService;

        public RewardsViewModel(ILanguageProvider languageProvider, INavigationProvider navigator, IAppSettingsProvider appSettingsProvider, IRelationshipService rewardsService, ICashbackService cashbackService, IDeviceInfoProvider deviceInfoProvider, IReportingService reportingService,
            ICryptoProvider cryptoProvider, ICashRewardService cashRewardService, ISession session, IConfigurationProvider configurationProvider, IAccountsService accountsService,IBusyPageProvider busyPageProvider) : base(session)
        {
            _languageProvider = languageProvider;
            _navigator = navigator;
            _appSettingsProvider = appSettingsProvider;
            _session = session;
            _rewardsService = rewardsService;
            _cashbackService = cashbackService;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _accountsService = accountsService;
            _cashRewardService = cashRewardService;
            _busyPageProvider = busyPageProvider;
            _configurationProvider = configurationProvider;

            // Each tile command wraps an async handler; the meaning of the true argument is
            // defined by the base class's CreateCommandAsync.
            RelationshipExternalCommand = CreateCommandAsync(GetRelationshipAccountDetails, true);
            CashRewardExternalCommand = CreateCommandAsync(GetCashCardAccountDetails, true);
            CashBackExternalCommand = CreateCommandAsync(GetCashbackAccountDetails, true);
            ReferAFriendExternalCommand = CreateCommandAsync(NavigateToReferAFriend, true);
            PageTitle = _languageProvider["Menu_RewardsOption"];
            _configurationProvider = configurationProvider;
            IsRelationshipVisible = _configurationProvider.IsFeatureAvailable(Feature.RelationshipRewards);
            IsCashbackVisible = _configurationProvider.IsFeatureAvailable(Feature.CashBackRewards);
            // Cash rewards is hidden for business profiles even when the feature is on. A null
            // SelectedProfile makes the comparison false, so the tile stays visible in that case.
            IsCashRewardVisible = _configurationProvider.IsFeatureAvailable(Feature.CashCardRewards) && !(_session.SelectedProfile?.Type == ProfileType.Business);
            RewardsRelationAdaText = _languageProvider["Rewards_RewardsPoints_Btn_Ada_Text"];
            // The button variant is the starting text. GetEligibilityFlags replaces it with the
            // link variant when the user turns out to be unenrolled.
            CashBackAdaText = _languageProvider["Rewards_CashBack_Btn"] + ", " + _languageProvider["AdaButton"];
            ReferAFriendAdaText = _languageProvider["Rewards_RewardAFriend_Btn"] + ", " + _languageProvider["AdaLink"];
            CashRewardsAdaText = _languageProvider["Rewards_CashRewards_Btn_Ada_Text"];
            RewardsPointsSubHeaderText = _languageProvider["Rewards_RewardsPoints_SubHeader"];
        }


        public ICommand RelationshipExternalCommand { get; private set; }
        public ICommand CashRewardExternalCommand { get; private set; }
        public ICommand CashBackExternalCommand { get; private set; }
        public ICommand ReferAFriendExternalCommand { get; private set; }

        private bool _isCashRewardVisible;
        /// <summary>
        /// The three unenrolled flags default to false and are set only after the matching service
        /// call succeeds.
        /// </summary>
        private bool _relationshipRewardUnenrolledUser;
        private bool _cashRewardUnenrolledUser;
        private bool _cashBackUnenrolledUser;
        private bool _isRelationshipVisible;
        private bool _isCashbackVisible;
        /// <summary>
        /// These failure flags start false. GetEligibilityFlags sets them to true before the call
        /// and back to false only on success, so a thrown call leaves them true and the tile
        /// commands retry.
        /// </summary>
        private bool _isServiceFailCashRewardVisible = false;
        private bool _isServiceFailRelationshipVisible = false;
        private string _rewardsRelationAdaText;
        private string _cashRewardsAdaText;
        private string _cashBackAdaText;
        private string _referAFriendAdaText;

        public string RewardsRelationAdaText
        {
            get => _rewardsRelationAdaText;
            set => SetProperty(ref _rewardsRelationAdaText, value);
        }
        public string CashRewardsAdaText
        {
            get => _cashRewardsAdaText;
            set => SetProperty(ref _cashRewardsAdaText, value);
        }

        public string CashBackAdaText
        {
            get => _cashBackAdaText;
            set => SetProperty(ref _cashBackAdaText, value);
        }

        public string ReferAFriendAdaText
        {
            get => _referAFriendAdaText;
            set => SetProperty(ref _referAFriendAdaText, value);
        }
        /// <summary>
        /// True while the cash rewards account load has not yet succeeded;
        /// GetCashCardAccountDetails uses it to decide whether to reload accounts.
        /// </summary>
        public bool IsServiceFailCashRewardVisible
        {
            get => _isServiceFailCashRewardVisible;
            set => SetProperty(ref _isServiceFailCashRewardVisible, value);
        }

        /// <summary>
        /// True while the relationship rewards load has not yet succeeded;
        /// GetRelationshipAccountDetails uses it to decide whether to reload.
        /// </summary>
        public bool IsServiceFailRelationshipVisible
        {
            get => _isServiceFailRelationshipVisible;
            set => SetProperty(ref _isServiceFailRelationshipVisible, value);
        }

        public bool IsCashRewardVisible
        {
            get => _isCashRewardVisible;
            set => SetProperty(ref _isCashRewardVisible, value);
        }

        public bool IsRelationshipVisible
        {
            get => _isRelationshipVisible;
            set => SetProperty(ref _isRelationshipVisible, value);
        }

        public bool IsCashbackVisible
        {
            get => _isCashbackVisible;
            set => SetProperty(ref _isCashbackVisible, value);
        }

        public bool RelationshipRewardUnenrolledUser
        {
            get => _relationshipRewardUnenrolledUser;
            set => SetProperty(ref _relationshipRewardUnenrolledUser, value);
        }

        public bool CashRewardUnenrolledUser
        {
            get => _cashRewardUnenrolledUser;
            set => SetProperty(ref _cashRewardUnenrolledUser, value);
        }

        public bool CashBackUnenrolledUser
        {
            get => _cashBackUnenrolledUser;
            set => SetProperty(ref _cashBackUnenrolledUser, value);
        }

        private RelationshipRewardsResult _relationshipRewards;
        /// <summary>
        /// Holds only the credit accounts that pass RetrieveCashRewardEligibileAccounts. Its count
        /// picks the cash rewards destination.
        /// </summary>
        private IList<Account> _cashRewards;
        private CashbackAccounts _cashBackRewards;
        private CashRewardsDetails _cashRewardsDetails;
        /// <summary>
        /// Pairs the fetched details with the chosen account; it is the parameter pushed to
        /// CashRewardsViewModel.
        /// </summary>
        private CashRewardsResult _cashRewardsResult;
        private string _rewardsPointsSubHeaderText;

        public RelationshipRewardsResult RelationshipRewards
        {
            get { return _relationshipRewards; }
            set { SetProperty(ref _relationshipRewards, value); }
        }

        public IList<Account> CashRewards
        {
            get { return _cashRewards; }
            set { SetProperty(ref _cashRewards, value); }
        }

        public CashbackAccounts CashBackRewards
        {
            get { return _cashBackRewards; }
            set { SetProperty(ref _cashBackRewards, value); }
        }
        
        public CashRewardsDetails CashRewardsDetails
        {
            get { return _cashRewardsDetails; }
            set { SetProperty(ref _cashRewardsDetails, value); }
        }
        
        public CashRewardsResult CashRewardsResult
        {
            get { return _cashRewardsResult; }
            set { SetProperty(ref _cashRewardsResult, value); }
        }
        
        public string RewardsPointsSubHeaderText
        {
            get { return _rewardsPointsSubHeaderText; }
            set { SetProperty(ref _rewardsPointsSubHeaderText, value); }
        }

        /// <summary>
        /// This method will trigger API parallely and retrieves enrolled/unenrolled flags for each service.
        /// If Service fails, set the error flags to true.
        /// </summary>
        private async Task GetEligibilityFlags()
        {
            // The busy dialog opened here is closed at the end, after every started load has
            // finished.
            ShowBusyDialog(_busyPageProvider);
            // Collects one task per visible feature, so hidden features add nothing to wait for.
            IList<Task> taskAddedAsPerFeatureFlahe = new List<Task>();

            Task relationshipTask = null;
            Task cashbackTask = null;
            Task cashRewardTask = null;
            
            if (IsRelationshipVisible)
            {
                // Setting the failure flag before the call means any exception in the lambda
                // leaves it true.
                IsServiceFailRelationshipVisible = true;
                
                // StartNew with an async lambda yields a task of a task. Awaiting it here returns
                // the inner task, and that inner task, not the outer one, is stored and later
                // awaited with WhenAll.
                relationshipTask = await Task.Factory.StartNew(async () =>
                {
                    try
                    {
                        RelationshipRewards = await _rewardsService.GetRewards();
                        IsServiceFailRelationshipVisible = false;
                        // Unenrolled only when the result is neither active nor enrolled. A result
                        // that is enrolled but not active is not counted as unenrolled here, yet
                        // GetRelationshipAccountDetails still sends it to the browser.
                        RelationshipRewardUnenrolledUser = !RelationshipRewards.IsActive && !RelationshipRewards.IsEnrolled;
                        RewardsRelationAdaText = RelationshipRewardUnenrolledUser ? _languageProvider["Rewards_RewardsPoints_Link_Ada_Text"] : _languageProvider["Rewards_RewardsPoints_Btn_Ada_Text"];
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and swallowed so one failing service does not stop the
                        // other tiles from loading.
                        CrashLogger.TrackError(ex);
                    }
                });
                taskAddedAsPerFeatureFlahe.Add(relationshipTask);
            }
            if (IsCashbackVisible)
            {
                // Unlike the other two features, cashback sets no failure flag;
                // GetCashbackAccountDetails always calls the service again.
                cashbackTask = await Task.Factory.StartNew(async () =>
                {
                    try
                    {
                        CashBackRewards = await _cashbackService.GetCashbackAccountsAsync();
                        // A null result, a null list or a count of zero makes the user unenrolled.
                        // For example, a count of 2 gives false, and a null list gives a null
                        // comparison, which counts as false and yields true.
                        CashBackUnenrolledUser = CashBackRewards?.CashbackAccountsList?.Count > 0 ? false : true;
                        CashBackAdaText = CashBackUnenrolledUser ? _languageProvider["Rewards_CashBack_Btn"] + ", " + _languageProvider["AdaLink"] : _languageProvider["Rewards_CashBack_Btn"] + ", " + _languageProvider["AdaButton"];
                    }
                    catch (Exception ex)
                    {
                        CrashLogger.TrackError(ex);
                    }
                });
                taskAddedAsPerFeatureFlahe.Add(cashbackTask);
            }
            if (IsCashRewardVisible)
            {
                // Declared outside the lambda and captured by it, so the lambda's assignment
                // replaces this empty instance.
                AccountList accountList = new AccountList();
                IsServiceFailCashRewardVisible = true;
                cashRewardTask = await Task.Factory.StartNew(async () =>
                {
                    try
                    {
                        accountList = await _accountsService.GetAccountsReporting(AccountsFilter.SummaryView, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                        IsServiceFailCashRewardVisible = false;
                        // When there are no credit accounts, CashRewards keeps its previous value,
                        // which is null on first load.
                        if (accountList?.CreditAccounts != null)
                        {
                            CashRewards = RetrieveCashRewardEligibileAccounts(accountList.CreditAccounts);
                        }
                        // The || groups before the conditional. A null CashRewards or a non-empty
                        // list gives false, and only an empty filtered list gives true, so a user
                        // with credit accounts but none eligible counts as unenrolled.
                        CashRewardUnenrolledUser = CashRewards == null || CashRewards?.Count > 0 ? false : true;
                        CashRewardsAdaText = CashRewardUnenrolledUser ? _languageProvider["Rewards_CashRewards_Link_Ada_Text"] : _languageProvider["Rewards_CashRewards_Btn_Ada_Text"];
                    }
                    catch (Exception ex)
                    {
                        CrashLogger.TrackError(ex);
                    }

                });
                taskAddedAsPerFeatureFlahe.Add(cashRewardTask);
            }

            // This waits until the inner tasks for the visible features finish. Each lambda
            // catches its own exceptions, so the wait does not throw for service errors.
            if (taskAddedAsPerFeatureFlahe.Any())
            {
                await Task.WhenAll(taskAddedAsPerFeatureFlahe.ToArray());
            }
            // Runs once all awaited loads have completed.
            CancelBusyDialog();
        }

        private async Task NavigateToReferAFriend()
        {
            // When the provider or the setting is null, the command does nothing and opens no
            // page.
            string referURl = _appSettingsProvider?.GetSetting<string>(AppSettingName.ReferAFriendUrl);
            if (referURl != null)
            {
                await _navigator.OpenUri(referURl);
            }
        }
        /// <summary>
        /// This method has logic for retrieving all CashReward eligible accounts from Account service call.
        /// Navigate to CASH REWARD page if non eligible/single eligible accounts 
        /// Navigate to Cashback page if more than one Cash reward eligible account.
        /// </summary>
        public async Task GetCashCardAccountDetails()
        {
            // Every tile handler first checks that navigation to its module is allowed, and stops
            // without loading anything if it is not.
            if (!_navigator.CanNavigateToModule(Module.CashRewards))
            {
                return;
            }
            AccountList accountList = new AccountList();
            // Accounts are reloaded only when the earlier load failed and the tile is shown.
            // Otherwise the CashRewards cached by GetEligibilityFlags is used.
            if (IsServiceFailCashRewardVisible && IsCashRewardVisible)
            {

                ServiceMethod accountsServiceMethod = async () =>
                {
                    accountList = await _accountsService.GetAccountsReporting(AccountsFilter.SummaryView, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                    IsServiceFailCashRewardVisible = false;
                    // The failure flag is cleared as soon as the reload returns, so a later tap
                    // reuses the cached list.
                    if (accountList?.CreditAccounts != null)
                    {
                        CashRewards = RetrieveCashRewardEligibileAccounts(accountList.CreditAccounts);
                    }
                    return accountList;
                };
                await InvokeMethod(accountsServiceMethod, _languageProvider["TermIt_ExceptionPath_Error"], false, true);
            }
            // The ?? 0 sends a null list to the browser case. For example, a count of 1 fetches
            // details for that account, and a count of 3 opens the account list.
            switch ((CashRewards?.Count) ?? 0)
            {
                case 0:
                    await _navigator.NavigateToBrowserFromMenu(Module.CashRewards, "https://www.bank.example/personal-banking/bank-rewards/cash-rewards?iid=mob_cash_rewards_learn_more");
                    break;
                case 1:
                    // Captured by the delegate below and also stored in CashRewardsResult after
                    // the call.
                    var account = CashRewards[0];
                    ServiceMethod method = async () =>
                    {
                        // Accounts of the GprProduct subtype are looked up by NWAccountAliasId,
                        // while all other subtypes use AccountAliasId.
                        var response = await _cashRewardService.GetRewardsDetails(account.NolbAccountSubType != AccountSubType.GprProduct ? account.AccountAliasId : account.NWAccountAliasId,
                            account.NolbAccountType, account.NolbAccountSubType, account.BankNumber);
                        CashRewardsDetails = response;
                        return CashRewardsDetails;
                    };
                    await InvokeMethod(method, _languageProvider["Rewards_CashRewards_Error_Text"], false, true);
                    // Built after InvokeMethod returns, from whatever value the delegate last
                    // assigned to CashRewardsDetails.
                    CashRewardsResult = new CashRewardsResult() { CashRewadsDetails = CashRewardsDetails, Account = account };
                    await _navigator.PushToAsync<CashRewardsViewModel, CashRewardsResult>(CashRewardsResult, OnBackToPageLoad);
                    break;
                default:
                    // IsFromCashRewards tells the shared accounts page that the list came from the
                    // cash rewards tile rather than cashback.
                    CashbackAccounts cashbackAccountsResult = new CashbackAccounts();
                    cashbackAccountsResult.IsFromCashRewards = true;
                    cashbackAccountsResult.CashbackAccountsList = CashRewards;
                    await _navigator.PushToAsync<CashbackAccountsViewModel, CashbackAccounts>(cashbackAccountsResult, OnBackToPageLoad);
                    break;
            }
        }

        /// <summary>
        /// This method has logic for retrieving all cashback opted in accounts from Cashback opted service call.
        /// Navigate to Cashback settings page if non eligible
        /// Navigate to Cashback page if single eligible account.
        /// Navigate to cashback account page when more than one Cashback eligible account.
        /// </summary>
        public async Task GetCashbackAccountDetails()
        {
            if (!_navigator.CanNavigateToModule(Module.CashbackRewards))
            {
                return;
            }
            // Assigned only inside the delegate, so the switch below depends on InvokeMethod
            // having run it.
            CashbackAccounts cashbackAccountsServiceResult = null;
            ServiceMethod cashbackAccountServiceMethod = async () =>
            {
                cashbackAccountsServiceResult = await _cashbackService.GetCashbackAccountsAsync();
                return cashbackAccountsServiceResult;
            };
            // Cashback accounts are always fetched again here, regardless of what
            // GetEligibilityFlags cached in CashBackRewards.
            await InvokeMethod(cashbackAccountServiceMethod, _languageProvider["TermIt_ExceptionPath_Error"], false, true);

            // A null list counts as zero and opens the browser page. One account checks its opt-in
            // status, and two or more open the account picker.
            switch (cashbackAccountsServiceResult.CashbackAccountsList?.Count ?? 0)
            {
                case 0:
                    await _navigator.NavigateToBrowserFromMenu(Module.CashbackRewards, "https://www.bank.example/personal-banking/bank-rewards/cashback-rewards");
                    break;
                case 1:

                    // Single is safe here because this case is reached only when the count is
                    // exactly 1.
                    var account = cashbackAccountsServiceResult.CashbackAccountsList.Single();

                    // The result starts as an empty instance, so the error report still has an
                    // object if the offers call throws.
                    var cashbackOffersResult = new CashbackOffers();
                    ServiceMethod cashbackOptInServiceMethod = async () =>
                    {
                        cashbackOffersResult = await _cashbackService.GetCashbackOffersAsync(account.AccountAliasId, _deviceInfoProvider.UserAgent);
                        return cashbackOffersResult;
                    };
                    // A ServiceException from the offers call is reported and ends the handler, so
                    // no page is pushed.
                    try
                    {
                        await InvokeMethod(cashbackOptInServiceMethod, _languageProvider["CashbackRewards_Error"], false, true);
                    }
                    catch (ServiceException ex)
                    {
                        // The report runs on a background task without being awaited, so sending
                        // it does not delay the handler's return. The rooted-device flag is
                        // lowercased and encrypted before it is sent.
                        Task.Run(() => _reportingService.ReportingServiceMoreInfo(EventType.GetCashbackOffersFailed, null,
                            new EventReportingData
                            {
                                Account = account.DebugString,
                                Provider = _deviceInfoProvider.UserAgent,
                                AccountAliasId = account.AccountAliasId,
                                ErrorMessage = string.IsNullOrEmpty(cashbackOffersResult.ErrorMessage) ? ex.Message : cashbackOffersResult.ErrorMessage
                            }.ToJson, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                            _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion));
                        return;
                    }

                    // Opted-in accounts go to their offers. Otherwise the user goes to the
                    // settings page to opt in.
                    if (cashbackOffersResult.IsOptedIn)
                    {
                        // The account is attached to the offers result so the cashback page
                        // receives both in one parameter.
                        cashbackOffersResult.Account = account;
                        await _navigator.PushToAsync<CashbackViewModel, CashbackOffers>(cashbackOffersResult, OnBackToPageLoad);
                    }
                    else
                    {
                        // The settings page is opened with IsOptedIn false and IsInitialLoad
                        // false.
                        await _navigator.PushToAsync<CashbackSettingsViewModel, CashbackRewardsStatus>(new CashbackRewardsStatus
                        {
                            Account = account,
                            IsOptedIn = false,
                            IsInitialLoad = false
                        }, OnBackToPageLoad);
                    }

                    break;
                default:
                    await _navigator.PushToAsync<CashbackAccountsViewModel, CashbackAccounts>(new CashbackAccounts
                    {
                        IsFromCashRewards = false,
                        CashbackAccountsList = cashbackAccountsServiceResult.CashbackAccountsList
                    }, OnBackToPageLoad);
                    break;
            }
        }

        /// <summary>
        /// This method has logic for navigation the user post service response call based on enroll user/ unenrolled user
        /// and navigate to External Relationship app with specified endpoint for Unenroll user. 
        /// </summary>
        public async Task GetRelationshipAccountDetails()
        {
            if (!_navigator.CanNavigateToModule(Module.RelationshipRewards))
            {
                return;
            }
            // Relationship rewards are fetched again only when the earlier load failed and the
            // tile is visible.
            if (IsServiceFailRelationshipVisible && IsRelationshipVisible)
            {
                ServiceMethod relationshipsServiceMethod = async () =>
                {
                    RelationshipRewards = await _rewardsService.GetRewards();
                    return RelationshipRewards;
                };
                await InvokeMethod(relationshipsServiceMethod, _languageProvider["TermIt_ExceptionPath_Error"], false, true);
            }
            // Only a result that is both active and enrolled opens the in-app relationship page. A
            // null result, including one left by a failed reload, goes to the browser instead.
            if (this.RelationshipRewards != null && this.RelationshipRewards.IsActive && this.RelationshipRewards.IsEnrolled)
            {
                await _navigator.PushToAsync<RelationshipViewModel, RelationshipRewardsResult>(this.RelationshipRewards, OnBackToPageLoad);
            }
            else
            {
                await _navigator.NavigateToBrowserFromMenu(Module.RelationshipRewards, "https://www.bank.example/personal-banking/bank-rewards/relationship-rewards");
            }
        }

        /// <summary>
        /// This method has logic to filter card product details from account service response to CASH REWARD accounts only.
        /// </summary>
        public List<Account> RetrieveCashRewardEligibileAccounts(IList<Account> accountList)
        {
            var cardList = new List<Account>();
            // A null or empty input returns an empty list, never null, so CashRewards is non-null
            // whenever it is set from here.
            if (accountList != null && accountList.Any())
            {
                foreach (var account in accountList)
                {
                    if (account.NolbAccountType == AccountType.Visa && account.NolbAccountSubType == AccountSubType.TsysPersonalCreditCard)
                    {
                        // The comparison is exact and case-sensitive, so any other spelling or
                        // casing of the product name is filtered out.
                        if (account.ProductName == "CASH REWARDS VISA PLATINUM" || account.ProductName == "CASH REWARDS VISA SIGNATURE")
                        {
                            if (account.CreditCardRelationshipType == CreditCardRelationshipType.Primary || account.CreditCardRelationshipType == CreditCardRelationshipType.CoApplicant || account.CreditCardRelationshipType == CreditCardRelationshipType.Individual || account.CreditCardRelationshipType == CreditCardRelationshipType.None)
                            {
                                cardList.Add(account);
                            }
                        }
                    }
                }
            }
            return cardList;
        }

        /// <summary>
        /// Passed to every pushed page so returning to this screen records the same analytics state
        /// as the first load.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|home", "rewards");
        }

        
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The base initialization runs before the eligibility loads.
            await base.InitializeAsync(parameter);
            // The eligibility loads must finish before the tile commands are used, since they read
            // the flags and cached results set here.
            await GetEligibilityFlags();
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|home", "rewards");
            // Returns null, so no alert is raised on a successful initialization.
            return null;
        }
    }
}
