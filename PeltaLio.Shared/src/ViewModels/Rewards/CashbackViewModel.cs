/*
 * Backs the merchant cashback page and its three tabs: New, Active and My rewards. InitializeAsync
 * stores a CashbackOffers snapshot, fills the header properties and calls ShowRewards. For New and
 * Active, ShowRewards annotates offers from that snapshot; for My, it fetches rewards from the
 * cashback service and groups them by month. ShowRewardsCommand switches SelectedRewardType and
 * reruns ShowRewards. Several bound members are auto-properties or computed, so ShowRewards raises
 * their change notifications by hand at the end. Selecting an offer or opening settings pushes
 * another view model with data from the snapshot, plus a callback that resends the current tab's
 * page-load analytics on return.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Linq;

using PeltaLio.Shared.Converters;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Rewards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Localization;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Rewards
{
    public class CashbackViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly ILocalizationProvider _localizationProvider;
        private readonly ICashbackService _cashbackService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IReportingService _reportingService;

        /// <summary>
        /// The snapshot passed to InitializeAsync, null until then. ShowRewards for the New and
        /// Active tabs and SettingsAction read it directly, so they need InitializeAsync to have
        /// received a CashbackOffers first.
        /// </summary>
        private CashbackOffers _cashbackData;

        private List<RewardsGroup> _rewardsList;
        private bool _isOptedIn;
        private bool _isDataLoaded;
        private string _rewardsEarned;
        private string _newOffersTitleAda;
        private string _activeOffersTitleAda;
        private string _myRewardsTitleAda;

        private string _rewardsEarnedAda;
        private string _rewardsEarnedTitle;
        private string _accountTitle;
        private string _accountTitleAda;

        public CashbackViewModel(
            INavigationProvider navigator,
            ICashbackService cashbackService,
            ILanguageProvider languageProvider,
            ILocalizationProvider localizationProvider,
            ICryptoProvider cryptoProvider,
            IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService,
            ISession session) : base(session)
        {
            _navigator = navigator;
            _cashbackService = cashbackService;
            _languageProvider = languageProvider;
            _localizationProvider = localizationProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _reportingService = reportingService;

            PageTitle = languageProvider["CashbackRewards_PageTitle"];

            SelectListItemCommand = CreateRelayCommandAsync<CashbackOffer>(ShowDetails, true);
            ShowRewardsCommand = CreateRelayCommandAsync<RewardType>(ShowRewards, true);
            SettingsCommand = CreateCommandAsync(SettingsAction, true);

            // The page opens on the New offers tab.
            SelectedRewardType = RewardType.New;
        }

        /// <summary>
        /// A plain auto-property with no notification of its own. ShowRewards sets it and raises
        /// its change event.
        /// </summary>
        public bool IsOffers { get; set; }

        public ICommand SettingsCommand { get; private set; }

        public ICommand ShowRewardsCommand { get; private set; }

        /// <summary>
        /// Written by ShowRewards(RewardType) before a refresh. Its change notification is raised
        /// manually at the end of ShowRewards.
        /// </summary>
        public RewardType SelectedRewardType { get; set; }

        /// <summary>
        /// Points at one of the snapshot's offer lists rather than a copy, and is announced through
        /// OnPropertyChanged in ShowRewards.
        /// </summary>
        public List<CashbackOffer> OfferList { get; set; }

        public List<RewardsGroup> RewardsList
        {
            get => _rewardsList;
            set => SetProperty(ref _rewardsList, value);
        }

        public string NewOffersTitleAda
        {
            get => _newOffersTitleAda;
            set => SetProperty(ref _newOffersTitleAda, value);
        }

        public string ActiveOffersTitleAda
        {
            get => _activeOffersTitleAda;
            set => SetProperty(ref _activeOffersTitleAda, value);
        }

        public string MyRewardsTitleAda
        {
            get => _myRewardsTitleAda;
            set => SetProperty(ref _myRewardsTitleAda, value);
        }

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

        public string RewardsEarned
        {
            get => _rewardsEarned;
            set => SetProperty(ref _rewardsEarned, value);
        }

        public string RewardsEarnedAda
        {
            get => _rewardsEarnedAda;
            set => SetProperty(ref _rewardsEarnedAda, value);
        }

        public string RewardsEarnedTitle
        {
            get => _rewardsEarnedTitle;
            set => SetProperty(ref _rewardsEarnedTitle, value);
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

        /// <summary>
        /// Computed from the snapshot and 0 before any data is loaded. Because nothing notifies on
        /// it automatically, ShowRewards raises NewBadgeCount and ActiveBadgeCount after each
        /// refresh.
        /// </summary>
        public int NewBadgeCount => _cashbackData?.NewOffers.Count ?? 0;

        public int ActiveBadgeCount => _cashbackData?.ActiveOffers.Count ?? 0;

        public bool IsListEmpty { get; set; }

        public string NoOffersTextMessage
        {
            get
            {
                // Picks the empty-state text for the current tab. Any value outside the three tabs
                // gives an empty string.
                switch (SelectedRewardType)
                {
                    case RewardType.New:
                        return _languageProvider["CashbackRewardsNoNewOffers"];
                    case RewardType.Active:
                        return _languageProvider["CashbackRewardsNoActiveOffers"];
                    case RewardType.My:
                        return _languageProvider["CashbackRewardsNoRewards"];
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// A parameter that is not CashbackOffers leaves every property untouched and IsDataLoaded
        /// false. The method always returns a null Alert.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            if (parameter is CashbackOffers)
            {
                _cashbackData = parameter as CashbackOffers;

                IsOptedIn = _cashbackData.IsOptedIn;
                RewardsEarned = _cashbackData.RewardsEarned;

                // Header and amount are joined with a bare comma, for example "<header>,$12.00",
                // so a screen reader pauses between them.
                RewardsEarnedAda = _languageProvider["CashbackRewardsEarnedHeader"] + "," + RewardsEarned;
                AccountTitle = _cashbackData.Account?.NameWithNumber;
                RewardsEarnedTitle = _languageProvider["CashbackRewardsEarnedHeader"];
                AccountTitleAda = _cashbackData.Account?.AccessibilityNameWithFormattedText;

                await ShowRewards();

                // Set only after the first ShowRewards finishes, which includes the service call
                // when the My tab is selected.
                IsDataLoaded = true;
            }

            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Passed as the return callback to both pushes, so coming back from settings or details
        /// resends the page-load event for whichever tab is selected.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AddAnalytics();
        }

        private void AddAnalytics()
        {
            switch (SelectedRewardType)
            {
                case RewardType.New:
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|merchant offers new offers", "rewards", "merchant offers", null);
                    break;
                case RewardType.Active:
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|merchant offers active offers", "rewards", "merchant offers", null);
                    break;
                case RewardType.My:
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|merchant offers my rewards", "rewards", "merchant offers", null);
                    break;
            }
        }

        private async Task SettingsAction()
        {
            // Settings receives the snapshot's account and the opt-in state currently shown, not a
            // value fetched again.
            await _navigator.PushToAsync<CashbackSettingsViewModel, CashbackRewardsStatus>(new CashbackRewardsStatus
            {
                Account = _cashbackData.Account,
                IsOptedIn = IsOptedIn
            }, OnBackToPageLoad);
        }

        private async Task ShowRewards()
        {
            // Offers mode covers the New and Active tabs; only the My tab shows the grouped
            // rewards list.
            IsOffers = !(SelectedRewardType == RewardType.My);

            if (SelectedRewardType == RewardType.My)
            {
                await GetMyRewards();
                // GetMyRewards always assigns a list, possibly empty, unless an exception other
                // than ServiceException escapes it.
                IsListEmpty = RewardsList.Count == 0;
            }
            else
            {
                // The offer objects belong to the snapshot, so the texts written below stay on
                // them and reach the detail page through the same snapshot.
                OfferList = SelectedRewardType == RewardType.Active ? _cashbackData.ActiveOffers : _cashbackData.NewOffers;

                foreach (var offer in OfferList)
                {
                    // A DaysLeft of exactly 1 uses the singular key; any other count, including 0,
                    // uses the plural key. The localized word is uppercased, as in "3 <PLURAL
                    // TEXT>".
                    offer.NoOfDaysMessage = $"{offer.DaysLeft} {_languageProvider[offer.DaysLeft.Equals(1) ? "CashBackOffers_DayLeft_Ada_Text" : "CashBackOffers_DaysLeft_Ada_Text"]?.ToUpper()}";
                    // The spoken text lowercases the days message again and joins merchant, days,
                    // the offer phrase and the button hint. A null merchant name becomes empty.
                    offer.OfferAda = (offer.MerchantName ?? string.Empty) + ". " + offer.NoOfDaysMessage.ToLower()
                                                       + " " + _languageProvider["CashBackOffers_OnThisOffer_Ada_Text"] + " . " + _languageProvider["AdaButton"];
                }

                OnPropertyChanged(nameof(OfferList));
                IsListEmpty = OfferList.Count == 0;
            }

            // All three tab titles are reset to their unselected form with the double-tap hint.
            // The switch below then replaces the current tab's hint with the selected suffix, so
            // only one tab reads as selected.
            NewOffersTitleAda = $"{NewBadgeCount} {_languageProvider["NewOffersTitle"]}. {_languageProvider["Cashback_DoubleTapToSelect_Ada"]}";
            ActiveOffersTitleAda = $"{ActiveBadgeCount} {_languageProvider["ActiveOffersTitle"]}. {_languageProvider["Cashback_DoubleTapToSelect_Ada"]}";
            MyRewardsTitleAda = _languageProvider["MyRewardsTitle"] + ". " + _languageProvider["Cashback_DoubleTapToSelect_Ada"];

            // Each tab change also sends a page-load analytics event for the tab being shown.
            switch (SelectedRewardType)
            {
                case RewardType.Active:
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|merchant offers active offers", "rewards", "merchant offers", null);
                    ActiveOffersTitleAda = $"{ActiveBadgeCount} {_languageProvider["ActiveOffersTitle"]}{_languageProvider["Selected"]}";
                    break;
                case RewardType.New:
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|merchant offers new offers", "rewards", "merchant offers", null);
                    NewOffersTitleAda = $"{NewBadgeCount} {_languageProvider["NewOffersTitle"]}{_languageProvider["Selected"]}";
                    break;
                case RewardType.My:
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|rewards|merchant offers my rewards", "rewards", "merchant offers", null);
                    MyRewardsTitleAda = _languageProvider["MyRewardsTitle"] + _languageProvider["Selected"];
                    break;
            }

            // Raised by hand because these members are computed or are plain auto-properties that
            // the view would otherwise not refresh.
            OnPropertyChanged(nameof(NewBadgeCount));
            OnPropertyChanged(nameof(ActiveBadgeCount));
            OnPropertyChanged(nameof(IsListEmpty));
            OnPropertyChanged(nameof(IsOffers));
            OnPropertyChanged(nameof(SelectedRewardType));
            OnPropertyChanged(nameof(NoOffersTextMessage));
        }

        /// <summary>
        /// Entry point for ShowRewardsCommand: it records the tapped tab, then rebuilds the lists
        /// and titles for it.
        /// </summary>
        private async Task ShowRewards(RewardType type)
        {
            SelectedRewardType = type;
            await ShowRewards();
        }

        /// <summary>
        /// A null offer is ignored. The detail page gets the whole snapshot plus the chosen
        /// OfferId.
        /// </summary>
        private async Task ShowDetails(CashbackOffer offer)
        {
            if (offer != null)
            {
                CashbackRewardDetailsStatus offerDetailsSelected = new CashbackRewardDetailsStatus
                {
                    Data = _cashbackData,
                    OfferId = offer.OfferId
                };
                await _navigator.PushToAsync<CashbackDetailViewModel, CashbackRewardDetailsStatus>(offerDetailsSelected, OnBackToPageLoad);
            }
        }

        private async Task GetMyRewards()
        {
            CashbackRewards rewards = null;
            // Both levels are null-conditional, so with no snapshot or account the service is
            // still called, with a null id.
            var accountId = _cashbackData?.Account?.AccountAliasId;
            var sm = new ServiceMethod(async () =>
            {
                rewards = await _cashbackService.GetMyRewardsAsync(accountId);
                return rewards;
            });

            // Only a ServiceException is caught. Any other exception propagates out of
            // ShowRewards.
            try
            {
                await InvokeMethod(sm, "", false, true);
            }
            catch (ServiceException exception)
            {
                // A service-supplied error message wins over the exception's message when the
                // rewards object was set and carries one.
                var errorMessage = string.IsNullOrEmpty(rewards?.ErrorMessage) ? exception.Message : rewards.ErrorMessage;

                var eventLoggingData = new EventReportingData()
                {
                    Account = _cashbackData?.Account?.DebugString,
                    Provider = _deviceInfoProvider.UserAgent,
                    AccountAliasId = accountId,
                    ErrorMessage = errorMessage,
                };
                var eventData = eventLoggingData.ToJson;
                // The failure report is queued on a background task that is not awaited. Execution
                // continues below with whatever rewards holds, which yields an empty list when it
                // is null.
                var task = Task.Run(() =>
                {
                    return _reportingService.ReportingServiceMoreInfo(EventType.GetCashbackRewardsFailed, null, eventData, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                        _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });
            }

            var rewardsListItems = new List<CashbackRewardListItem>();
            // A null response or an empty rewards list leaves rewardsListItems empty, so
            // RewardsList becomes an empty list and the My tab shows its no-rewards text.
            if ((rewards?.Rewards?.Count ?? 0) != 0)
            {
                // Sorted newest first. Because GroupBy keeps keys in order of first appearance,
                // the groups and the items within them also come out newest first.
                rewards.Rewards = rewards.Rewards.OrderByDescending(x => x.EarnedDate).ToList();
                var currencyConverter = new CurrencyConverter();

                foreach (var rewardItem in rewards.Rewards)
                {
                    // The amount is formatted through CurrencyConverter with the current culture,
                    // and the spoken text becomes "<merchant>. <amount>".
                    var convertedAmount= currencyConverter.Convert(rewardItem.EarnedAmount, typeof(string), null, _localizationProvider.GetCurrentCultureInfo());
                    rewardItem.RewardAda = string.Format("{0}. {1}", rewardItem.MerchantName ?? string.Empty, convertedAmount);

                    // The month label uses the invariant culture, so month names stay in English
                    // whatever the device language. For example, a reward earned in March reads
                    // "March", the four-digit year, " - " and the localized earned text.
                    var month = rewardItem.EarnedDate.ToString("MMMM yyyy", CultureInfo.InvariantCulture) + " - " +  _languageProvider["CashbackRewards_MyRewards_Earned"];
                    rewardsListItems.Add(new CashbackRewardListItem(rewardItem, month));
                }
            }

            // Items are grouped by Id. The key, named month in the lambda, becomes each group's
            // GroupName, and the result is assigned through the notifying RewardsList setter.
            RewardsList = rewardsListItems.GroupBy(p => p.Id, (month, g) => new RewardsGroup(g)
            {
                GroupName = month,
            }).ToList();
        }
    }
}
