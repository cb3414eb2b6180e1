/*
 * Shows one account's opt-in state for cashback offers and changes it through a toggle.
 * InitializeAsync copies a CashbackRewardsStatus into the toggle state and the account titles.
 * ToggleOptInCommand calls ChangeOptInStatus, which ignores the first call while IsInitialLoad is
 * true and otherwise sends the new state to the service. Opting out makes a new settings page,
 * showing the off state, the navigation root. Opting in fetches the account's offers and navigates
 * to CashbackViewModel.
 */
#region Headers

using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Rewards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Rewards;

#endregion

namespace PeltaLio.Shared.ViewModels.Rewards
{
    public class CashbackSettingsViewModel : BaseViewModel
    {
        #region Private Fields

        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly ICashbackService _cashbackService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IReportingService _reportingService;
        /// <summary>
        /// The navigation parameter; its Account supplies the alias id for every service call and
        /// the details for every report.
        /// </summary>
        private CashbackRewardsStatus _status;
        private bool _isOptedIn;
        private bool _isDataLoaded;

        private string _accountTitle;
        private string _accountTitleAda;

        #endregion

        #region Constructor

        public CashbackSettingsViewModel(
            INavigationProvider navigator,
            ICashbackService cashbackService,
            ILanguageProvider languageProvider,
            IDeviceInfoProvider deviceInfoProvider,
            ICryptoProvider cryptoProvider,
            IReportingService reportingService,
            ISession session) : base(session)
        {
            _navigator = navigator;
            _languageProvider = languageProvider;
            _cashbackService = cashbackService;
            _cryptoProvider = cryptoProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;
            this.PageTitle = languageProvider["CashbackRewardsSettings_PageTitle"];

            // Starts true so the first ChangeOptInStatus call is dropped; InitializeAsync
            // overwrites it with the parameter's IsInitialLoad.
            this.IsInitialLoad = true;

            ToggleOptInCommand = CreateRelayCommandAsync<bool>(ChangeOptInStatus, true);
        }

        #endregion

        #region Properties

        public bool IsInitialLoad { get; set; }

        public bool IsOptedIn
        {
            get => _isOptedIn;
            set => SetProperty(ref _isOptedIn, value);
        }
        
        public bool IsDataLoaded
        {
            get => _isDataLoaded;
            set => SetProperty(ref _isDataLoaded, value);
        }

        public string AccountTitle
        {
            get => _accountTitle;
            set => SetProperty(ref _accountTitle, value);
        }

        public string AccountTitleAda
        {
            get => _accountTitleAda;
            set => SetProperty(ref _accountTitleAda, value);
        }

        public ICommand ToggleOptInCommand { get; private set; }

        #endregion

        #region Methods

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // Any other parameter type leaves _status unset and IsDataLoaded false, but the
            // page-load analytics below is still sent.
            if (parameter is CashbackRewardsStatus status)
            {
                _status = status;
                this.IsInitialLoad = _status.IsInitialLoad;
                this.IsOptedIn = _status.IsOptedIn;
                // Both titles become null when the status has no account.
                this.AccountTitle = _status.Account?.NameWithNumber;
                this.AccountTitleAda = _status.Account?.AccessibilityNameWithFormattedText;
                this.IsDataLoaded = true;
            }

            AnalyticsServiceProvider.TrackStateForPageLoad(page: "mob|rewards|merchant offer settings", category: "rewards", subChannel: "merchant offers");    
            return await Task.FromResult((Alert)null);
        }

        private async Task ChangeOptInStatus(bool isOptingIn)
        {
            // Example: a page opened with IsInitialLoad true gets its first toggle call; the flag
            // becomes false and nothing else happens. The next toggle reaches the service.
            if (this.IsInitialLoad)
            {
                this.IsInitialLoad = false;
                return;
            }

            // Seeded with an empty CashbackStatus so the catch block has an object to read
            // ErrorMessage from even when the call throws before assigning result.
            var result = new CashbackStatus();

            ServiceMethod serviceMethod = async () =>
            {
                // A missing account raises ApplicationException inside the service method; the
                // catch below handles only ServiceException.
                if (_status.Account == null)
                {
                    throw new ApplicationException("Account is not specified.");
                }
                result = await _cashbackService.ChangeOptInStatus(_status.Account.AccountAliasId, isOptingIn);
                return result;
            };


            try
            {
                // The error text passed to InvokeMethod matches the direction of the change:
                // opting in or opting out.
                await base.InvokeMethod(serviceMethod, isOptingIn ? _languageProvider["CashbackRewards_OptingInError"] : _languageProvider["CashbackRewards_OptingOutError"]);
            }
            catch (ServiceException ex)
            {
                // Prefers the error message on the service result and falls back to the exception
                // message when that is null or empty.
                string errorMessage = string.IsNullOrEmpty(result?.ErrorMessage) ? ex.Message : result.ErrorMessage;

                var eventType = isOptingIn ? EventType.OptInCashbackRewardsFailed : EventType.OptOutCashbackRewardsFailed;

                var eventData = new EventReportingData
                {
                    Account = _status.Account.DebugString,
                    Provider = _deviceInfoProvider.UserAgent,
                    AccountAliasId = _status.Account.AccountAliasId,
                    ErrorMessage = errorMessage
                }.ToJson;

                // This report is awaited, unlike the background report for the offers fetch below,
                // so the opt-in flow waits for it.
                await _reportingService.ReportingServiceMoreInfo(eventType: eventType,
                                                                    transType: null,
                                                                    eventData: eventData,
                                                                    udid: this._deviceInfoProvider.Udid,
                                                                    appVersion: this._deviceInfoProvider.AppVersion,
                                                                    deviceType: this._deviceInfoProvider.DeviceType,
                                                                    isRootedEncrypted: this._cryptoProvider.Encrypt(this._deviceInfoProvider.IsRooted.ToString().ToLower()),
                                                                    userAgent: _deviceInfoProvider.UserAgent,
                                                                    deviceOsVersion: _deviceInfoProvider.DeviceOsVersion);
            }

            // Also runs after a caught ServiceException, so the page moves on whether or not the
            // change call succeeded.
            if (!isOptingIn)
            {
                // IsInitialLoad false on the new page means its first ChangeOptInStatus call goes
                // to the service instead of being dropped.
                var refreshedStatus = new CashbackRewardsStatus { Account = _status.Account, IsOptedIn = isOptingIn, IsInitialLoad = false };
                AnalyticsServiceProvider.TrackActionForToolTrack("toggle off:merchant offer settings ", "complete", "rewards");
                await _navigator.SetRootPage<CashbackSettingsViewModel, CashbackRewardsStatus>(refreshedStatus, false);
            }
            else
            {
                // Seeded empty so that the catch block can read ErrorMessage and the code after it
                // has an object to update and pass on if the fetch throws.
                var cashbackOffersResult = new CashbackOffers();

                ServiceMethod completeProcess = async () =>
                {
                    cashbackOffersResult = await _cashbackService.GetCashbackOffersAsync(_status.Account.AccountAliasId, _deviceInfoProvider.UserAgent);

                    return cashbackOffersResult;
                };

                try
                {
                    await base.InvokeMethod(completeProcess, _languageProvider["CashbackRewards_Error"]);
                }
                catch (ServiceException serviceException)
                {
                    string errorMessage = string.IsNullOrEmpty(cashbackOffersResult.ErrorMessage) ? serviceException.Message : cashbackOffersResult.ErrorMessage;

                    var eventData = new EventReportingData
                    {
                        Account = _status.Account.DebugString,
                        Provider = _deviceInfoProvider.UserAgent,
                        AccountAliasId = _status.Account.AccountAliasId,
                        ErrorMessage = errorMessage
                    }.ToJson;

                    Task.Run(() => _reportingService.ReportingServiceMoreInfo(eventType: EventType.GetCashbackOffersFailed,
                        transType: null,
                        eventData: eventData,
                        udid: this._deviceInfoProvider.Udid,
                        appVersion: this._deviceInfoProvider.AppVersion,
                        deviceType: this._deviceInfoProvider.DeviceType,
                        isRootedEncrypted: this._cryptoProvider.Encrypt(this._deviceInfoProvider.IsRooted.ToString().ToLower()),
                        userAgent: _deviceInfoProvider.UserAgent,
                        deviceOsVersion: _deviceInfoProvider.DeviceOsVersion));
                }

                // Attached whether the fetch succeeded or not; after a failure it goes onto the
                // seeded empty result.
                cashbackOffersResult.Account = _status.Account;

                // The toggle-on analytics action is sent only when the fetched offers report the
                // account as opted in.
                if (cashbackOffersResult.IsOptedIn)
                {
                    AnalyticsServiceProvider.TrackActionForToolTrack("toggle on:merchant offer settings ", "complete", "rewards");
                }

                // Uses NavigateToAsync with no back callback, unlike the opt-out path, which
                // resets the root page.
                await _navigator.NavigateToAsync<CashbackViewModel, CashbackOffers>(cashbackOffersResult);
            }
        }

        #endregion
    }
}
