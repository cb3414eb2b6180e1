/*
 * Shows the accounts that qualify for rewards and sends a tapped account to the next rewards page.
 * InitializeAsync fills Accounts from a CashbackAccounts parameter and sets IsFromCashRewards,
 * which chooses the page title, the analytics page name and what a tap does. SelectListItemCommand
 * runs AccountSelected. In cash-rewards mode it fetches reward details and pushes
 * CashRewardsViewModel. Otherwise it fetches cashback offers and pushes CashbackViewModel or
 * CashbackSettingsViewModel, depending on the opt-in state. Each pushed page gets
 * OnBackToPageLoad, so returning here sends the page-load analytics again.
 */
#region Headers

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Rewards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;

#endregion

namespace PeltaLio.Shared.ViewModels.Rewards
{
    public class CashbackAccountsViewModel : BaseViewModel
    {
        #region Private Fields

        private readonly ICashbackService _cashbackService;
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IReportingService _reportingService;
        private readonly ICashRewardService _cashRewardService;
        /// <summary>
        /// Comes only from the navigation parameter; this class never fetches accounts.
        /// </summary>
        private IList<Account> _accounts;
        /// <summary>
        /// True sends a tapped account down the cash-rewards path; false sends it down the merchant
        /// cashback offers path.
        /// </summary>
        private bool _isFromCashRewards;
        /// <summary>
        /// Holds the last details fetched for a tapped account; the service lambda writes it so the
        /// code after InvokeMethod can read it.
        /// </summary>
        private CashRewardsDetails _cashRewardsDetails;
        /// <summary>
        /// Pairs the fetched details with the tapped account so both reach CashRewardsViewModel as
        /// one parameter.
        /// </summary>
        private CashRewardsResult _cashRewardsResult;

        #endregion

        #region Constructor

        public CashbackAccountsViewModel(INavigationProvider navigator,
            ICashbackService cashbackService,
            ILanguageProvider languageProvider,
            ICryptoProvider cryptoProvider,
            IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService,
            ICashRewardService cashRewardService,
            ISession session) : base(session)
        {
            _cashbackService = cashbackService;
            _languageProvider = languageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _reportingService = reportingService;
            _cashRewardService = cashRewardService;
            _navigator = navigator;
            // Default title for cashback mode; InitializeAsync replaces it once the parameter
            // shows which mode applies.
            PageTitle = _languageProvider["CashbackRewards_PageTitle"];
            // Each tapped list item arrives as the Account argument of AccountSelected.
            SelectListItemCommand = CreateRelayCommandAsync<Account>(AccountSelected, true);
        }

        #endregion

        #region Properties

        public IList<Account> Accounts
        {
            get => _accounts;
            private set => SetProperty(ref _accounts, value);
        }

        public bool IsFromCashRewards
        {
            get => _isFromCashRewards;
            set => SetProperty(ref _isFromCashRewards, value);
        }

        public CashRewardsDetails CashRewardsDetails
        {
            get => _cashRewardsDetails;
            set => SetProperty(ref _cashRewardsDetails, value);
        }

        public CashRewardsResult CashRewardsResult
        {
            get => _cashRewardsResult;
            set => SetProperty(ref _cashRewardsResult, value);
        }



        #endregion

        #region Methods

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // Any other parameter, null included, leaves the accounts, mode flag and title
            // unchanged and sends no analytics.
            if (parameter is CashbackAccounts cashbackAccounts)
            {
                IsFromCashRewards = cashbackAccounts.IsFromCashRewards;
                Accounts = cashbackAccounts.CashbackAccountsList;
                PageTitle = this.IsFromCashRewards ? _languageProvider["CashRewards_PageTitle"] : _languageProvider["CashbackRewards_PageTitle"];
                AddAnalytics();
            }

            // Loading never raises an alert; Task.FromResult only wraps the null in a completed
            // task.
            return await Task.FromResult((Alert)null);
        }
        
        /// <summary>
        /// Given to each pushed page as its back callback, so coming back here is tracked as a new
        /// page load.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AddAnalytics();
        }

        /// <summary>
        /// Sends exactly one page-load event: the cash rewards page name when IsFromCashRewards is
        /// true, the merchant offers name otherwise; the early return stops both from being sent.
        /// </summary>
        private void AddAnalytics()
        {
            if (this.IsFromCashRewards)
            {
                AnalyticsServiceProvider.TrackStateForPageLoad(page: "mob|rewards|cash rewards select an account", category: "rewards", subChannel: "cash rewards");
                return;
            }
            AnalyticsServiceProvider.TrackStateForPageLoad(page: "mob|rewards|merchant offers select an account", category: "rewards", subChannel: "merchant offers");
        }

        private async Task AccountSelected(Account account)
        {
            if (this.IsFromCashRewards)
            {
                BaseViewModel.ServiceMethod serviceMethod = async () =>
                {
                    // GPR product accounts are looked up by NWAccountAliasId; every other subtype
                    // uses AccountAliasId.
                    var response = await _cashRewardService.GetRewardsDetails(account.NolbAccountSubType == AccountSubType.GprProduct ? account.NWAccountAliasId : account.AccountAliasId, account.NolbAccountType, account.NolbAccountSubType, account.BankNumber);
                    this.CashRewardsDetails = response;
                    return this.CashRewardsDetails;
                };

                try
                {
                    await InvokeMethod(serviceMethod, _languageProvider["Rewards_CashRewards_Error_Text"], false, true);
                    // Reached only when InvokeMethod returns without throwing, so navigation
                    // happens only after the details were stored.
                    this.CashRewardsResult = new CashRewardsResult()
                    { CashRewadsDetails = this.CashRewardsDetails, Account = account };
                    await _navigator.PushToAsync<CashRewardsViewModel, CashRewardsResult>(this.CashRewardsResult, OnBackToPageLoad);
                }
                catch (Exception)
                {
                    // Any exception from the fetch or the push ends here and the user stays on the
                    // list. The failure is reported on a background task that is not awaited, with
                    // empty event data. The rooted flag is lowercased ("true" or "false") and
                    // encrypted before it is sent.
                    Task.Run(async () =>
                        await this._reportingService.ReportingServiceMoreInfo(eventType: EventType.CashCardsRetrievalFailed,
                            transType: null,
                            eventData: string.Empty,
                            udid: this._deviceInfoProvider.Udid,
                            appVersion: this._deviceInfoProvider.AppVersion,
                            deviceType: this._deviceInfoProvider.DeviceType,
                            isRootedEncrypted: this._cryptoProvider.Encrypt(this._deviceInfoProvider.IsRooted.ToString().ToLower()),
                            userAgent: _deviceInfoProvider.UserAgent,
                            deviceOsVersion: _deviceInfoProvider.DeviceOsVersion));
                }
            }
            else
            {
                // Starts as an empty CashbackOffers so the catch block below has an object to
                // read even when the service call throws.
                var cashbackOffersResult = new CashbackOffers();
                // Set before the offers call so the busy message belongs to this fetch.
                this.BusyText = _languageProvider["CashbackRewards_GettingBusyText"];

                BaseViewModel.ServiceMethod serviceMethod = async () =>
                {
                    // With a null account, account?. passes a null alias id to the service instead
                    // of throwing here.
                    var response = await _cashbackService.GetCashbackOffersAsync(account?.AccountAliasId, _deviceInfoProvider.UserAgent);
                    cashbackOffersResult = response;
                    return cashbackOffersResult;
                };

                try
                {
                    await InvokeMethod(serviceMethod, _languageProvider["CashbackRewards_Error"], false, true);
                }
                catch (ServiceException ex)
                {
                    // Prefers the error message on the service result and falls back to the
                    // exception message when that is null or empty. The report runs on a
                    // background task, and the return skips all navigation.
                    Task.Run(() => this._reportingService.ReportingServiceMoreInfo(eventType: EventType.GetCashbackOffersFailed,
                        transType: null,
                        eventData: new EventReportingData
                        {
                            Account = account?.DebugString,
                            Provider = this._deviceInfoProvider.UserAgent,
                            AccountAliasId = account?.AccountAliasId,
                            ErrorMessage = string.IsNullOrEmpty(cashbackOffersResult?.ErrorMessage) ? ex.Message : cashbackOffersResult.ErrorMessage
                        }.ToJson,
                        udid: this._deviceInfoProvider.Udid,
                        appVersion: this._deviceInfoProvider.AppVersion,
                        deviceType: this._deviceInfoProvider.DeviceType,
                        isRootedEncrypted: this._cryptoProvider.Encrypt(this._deviceInfoProvider.IsRooted.ToString().ToLower()),
                        userAgent: _deviceInfoProvider.UserAgent,
                        deviceOsVersion: _deviceInfoProvider.DeviceOsVersion));
                    return;
                }

                // A caught failure returns above, so only a real service result reaches this
                // check.
                if (cashbackOffersResult.IsOptedIn)
                {
                    // Attaches the tapped account so the offers page receives the account together
                    // with its offers.
                    cashbackOffersResult.Account = account;
                    await _navigator.PushToAsync<CashbackViewModel, CashbackOffers>(cashbackOffersResult, OnBackToPageLoad);
                    return;
                }
                
                // Not opted in: opens the settings page with the toggle off. Passing IsInitialLoad
                // false makes CashbackSettingsViewModel act on its first toggle call instead of
                // ignoring it.
                await _navigator.PushToAsync<CashbackSettingsViewModel, CashbackRewardsStatus>(new CashbackRewardsStatus { Account = account, IsOptedIn = false, IsInitialLoad = false }, OnBackToPageLoad);
            }
        }

        #endregion
    }
}
