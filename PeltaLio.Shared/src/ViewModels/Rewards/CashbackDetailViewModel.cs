/*
 * Shows one cashback offer and lets the user activate it. InitializeAsync requires a
 * CashbackRewardDetailsStatus and keeps the whole offers set in _data and the chosen id in
 * _offerId. Offer is looked up from these two fields on every read, so IsActive, both button flags
 * and ScrubbedPostMessage follow the offer's current state. AcceptReward calls the service and
 * marks the offer active in _data when the call succeeds. It then confirms with an alert and
 * resets the navigation root to CashbackViewModel with the same offers set. If that reset throws,
 * it pops this page instead.
 */
#region Headers

using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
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

#endregion

namespace PeltaLio.Shared.ViewModels.Rewards
{
    public class CashbackDetailViewModel : BaseViewModel
    {
        #region Private Fields

        private readonly INavigationProvider _navigator;
        private readonly IAlertProvider _alert;
        private readonly ICashbackService _cashbackService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly ILanguageProvider _languageProvider;
        /// <summary>
        /// The full offers set for the account, kept so it can be handed back to CashbackViewModel
        /// after activation.
        /// </summary>
        private CashbackOffers _data;
        private bool _isDataLoaded;
        /// <summary>
        /// Picks which entry of _data.Offers this page shows.
        /// </summary>
        private string _offerId;

        #endregion

        #region Constructor

        public CashbackDetailViewModel(INavigationProvider navigator,
            IAlertProvider alert,
            ILanguageProvider languageProvider,
            ICashbackService cashbackService,
            IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider,
            ISession session) : base(session)
        {
            _navigator = navigator;
            _alert = alert;
            _cashbackService = cashbackService;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _languageProvider = languageProvider;

            this.PageTitle = languageProvider["CashbackRewardsDetail_PageTitle"];
            this.AcceptRewardCommand = CreateCommandAsync(AcceptReward, true);
            this.NavigateBackCommand = CreateCommandAsync(NavigateBack, true);
        }

        #endregion

        #region Properties

        public bool IsActive
        {
            // False when the offer cannot be found, so a page with no matching offer shows the
            // activate button rather than the back button.
            get => Offer != null && Offer.OfferState == OfferStatus.Active;
        }

        public bool IsDataLoaded
        {
            get => _isDataLoaded;
            set => SetProperty(ref _isDataLoaded, value);
        }

        public bool IsBackButtonVisible
        {
            // The back and activate buttons are exact opposites and both depend only on IsActive.
            get => this.IsActive;
        }

        public bool IsActivateButtonVisible
        {
            get => !this.IsActive;
        }

        public ICommand AcceptRewardCommand { get; private set; }

        public ICommand NavigateBackCommand { get; private set; }

        public CashbackOffer Offer
        {
            // Returns the first offer whose OfferId matches, or null when there is no match or
            // when _data or its Offers list is null.
            get => _data?.Offers?.Find(o => o.OfferId == _offerId);
        }

        #region PostMessage

        //Scrubs title attributes from the PostMessage HTML.
        public string ScrubbedPostMessage
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Offer?.PostMessage))
                {
                    return string.Empty;
                }

                // IgnorePatternWhitespace drops the spaces in the pattern, so it matches an
                // optional whitespace character, then title=' , then the shortest text up to the
                // next quote. Example: "<a title='Go' href='x'>" becomes "<a href='x'>".
                return Regex.Replace(Offer?.PostMessage.Trim(), @"\s? title = ' .*? '", string.Empty, RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
            }
        }

        #endregion

        #endregion

        #region Methods

        private async Task AcceptReward()
        {
            // Stays null unless the service lambda finishes, so the success check after the catch
            // fails whenever the call did not complete.
            BaseModel cashbackOffersResult = null;

            var serviceMethod = new ServiceMethod(async () =>
            {
                var success = await _cashbackService.ActivateRewardAsync(Offer?.OfferId, Offer?.OfferDetailId);
                // Optimistically change state locally.
                if (success)
                {
                    // The change is made on the object inside _data, so the offers page rebuilt
                    // from _data shows the offer as active without fetching again.
                    Offer.OfferState = OfferStatus.Active;
                }
                cashbackOffersResult = new BaseModel { IsSuccessful = success };
                return cashbackOffersResult;
            });

            try
            {
                await InvokeMethod(serviceMethod, "");
            }
            catch (ServiceException ex)
            {
                // Offer is looked up again here, so the reported ids are those of the current
                // offer. The report is sent on a background task that is not awaited.
                var eventData = new CashbackOfferDetailReportingData()
                {
                    Account = _data?.Account?.DebugString,
                    Provider = _deviceInfoProvider.UserAgent,
                    OfferId = Offer.OfferId,
                    OfferDetailId = Offer.OfferDetailId,
                    ErrorMessage = ex.Message
                }.ToJson;

                Task.Run(() => _reportingService.ReportingServiceMoreInfo(eventType: EventType.ActivateCashbackRewardsFailed,
                                                                        transType: null,
                                                                        eventData: eventData,
                                                                        udid: _deviceInfoProvider.Udid,
                                                                        appVersion: _deviceInfoProvider.AppVersion,
                                                                        deviceType: _deviceInfoProvider.DeviceType,
                                                                        isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                                                        userAgent: _deviceInfoProvider.UserAgent,
                                                                        deviceOsVersion: _deviceInfoProvider.DeviceOsVersion));
            }

            // The activated message and the return to the list follow only when the call
            // succeeded.
            if (cashbackOffersResult?.IsSuccessful == true)
            {
                await _alert.DisplayAlertAsync(string.Empty, _languageProvider["CashbackRewardsDetail_OfferNowActivateLabel"], _languageProvider["Alert_Confirm"]);
                await NavigateBackToRefreshedView();
            }
        }

        public async Task NavigateBackToRefreshedView()
        {
            try
            {
                // Makes the offers page the new root, built from the locally updated _data, so the
                // activated state shows without another fetch.
                await _navigator.SetRootPage<CashbackViewModel, CashbackOffers>(_data, false);
            }
            catch
            {
                await NavigateBack(); // Fail-safe navigation if the refresh fails.
            }
        }

        public async Task NavigateBack()
        {
            await _navigator.RemoveLastFromBackStackAsync();
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // A null parameter throws ArgumentNullException; any other type throws
            // ArgumentException naming the type received.
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            if (parameter is CashbackRewardDetailsStatus data)
            {
                _data = data.Data;
                _offerId = data.OfferId;
            }
            else
            {
                throw new ArgumentException($"Expecting parameter to be type of {nameof(CashbackRewardDetailsStatus)} but received {parameter.GetType().FullName}");
            }

            // Set only after both _data and _offerId are in place, so bindings that wait on it can
            // resolve Offer.
            IsDataLoaded = true;
            AnalyticsServiceProvider.TrackStateForPageLoad(page: "mob|rewards|merchant offers offer details", category: "rewards", subChannel: "merchant offers");
            
            return await Task.FromResult((Alert)null);
        }

        #endregion

    }
}
