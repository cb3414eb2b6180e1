/*
 * Backs the deposit activity screen: it fetches deposit history one page at a time from the
 * deposits service, adds accessibility text and chevron visibility to each deposit, and groups
 * deposits into sections ordered with pending statuses first and check dates after.
 * InitializeAsync and the pull-to-refresh command both reset paging to page 1 and build a new
 * InfiniteScrollCollection whose load-more hook fetches later pages and merges sections that share
 * a key. Paging state in _currentPageNumber, _canLoadMore and _lastResultSet is shared by all
 * three paths. Selecting a deposit pushes a detail page, and returning from a child page refreshes
 * accounts and reloads the list.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Deposits;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms.Extended;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class DepositActivityViewModel : BaseViewModel
    {
        #region Members

        /// <summary>
        /// Page size expected from the service: a page holding exactly this many deposits is taken
        /// to mean more may follow, and it also drives the trimming of oversized results.
        /// </summary>
        private const int MAX_RECORDS = 10;
        private readonly IDepositsService _depositService;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        /// <summary>
        /// Replaced as a whole on initialize and on a non-empty refresh; load-more appends to it or
        /// merges into its existing groups.
        /// </summary>
        private InfiniteScrollCollection<DepositActivityGroup> _depositActivityGroups;
        /// <summary>
        /// One entry is appended per successful fetch, pairing the page number at fetch time with
        /// the ids of that page's deposits; the id list is filled only while the customer clarity
        /// flag is on.
        /// </summary>
        private IList<RefreshDepositData> _refreshDepositData = new List<RefreshDepositData>();
        /// <summary>
        /// Starts at 1, is pre-incremented by load-more and is stepped back when a fetch fails, so
        /// the next scroll retries the same page.
        /// </summary>
        private int _currentPageNumber;
        /// <summary>
        /// Read through the OnCanLoadMore lambda, so the infinite scroll sees its current value
        /// each time it asks.
        /// </summary>
        private bool _canLoadMore;
        /// <summary>
        /// Holds the last result turned into groups; a fetch whose result equals it yields an empty
        /// collection instead of repeating those groups.
        /// </summary>
        private DepositActivitiesResult _lastResultSet;
        private bool _hasDepositActivities;
        private bool _isDepositCustomerClarityFlagOn;
        private bool _isShowLoadingIndicator;

        #endregion

        #region Constructors

        public DepositActivityViewModel(
            ILanguageProvider languageProvider,
            INavigationProvider navigationProvider,
            IDepositsService depositService,
            IDeviceInfoProvider deviceInfoProvider,
            IConfigurationProvider configurationProvider,
            ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _depositService = depositService;
            _deviceInfoProvider = deviceInfoProvider;
            _configurationProvider = configurationProvider;

            PageTitle = languageProvider["DepositActivityPageTitle"];

            MakeADepositCommand = CreateCommand(
                NavigateToMakeADeposit,
                true);

            ListViewRefreshCommand = CreateCommandAsync(
                RefreshCommand,
                true);

            SelectListItemCommand = CreateRelayCommandAsync<Deposit>(
                SelectedDepositActivity,
                true);

            // The flag is read once here and then decides the accessibility text, chevron
            // visibility and detail page used for every deposit.
            IsDepositCustomerClarityFlagOn =
                _configurationProvider.IsFeatureAvailable(Feature.MobileDepositCustomerClarity);
        }

        #endregion

        #region Properties

        public IList<RefreshDepositData> RefreshDepositData
        {
            get => _refreshDepositData;
            set => SetProperty(ref _refreshDepositData, value);
        }

        public InfiniteScrollCollection<DepositActivityGroup> DepositActivityGroups
        {
            get => _depositActivityGroups;
            set
            {
                SetProperty(ref _depositActivityGroups, value);

                // Recomputed on every assignment, so setting a new collection is what updates the
                // empty-state binding.
                HasDepositActivities = _depositActivityGroups.Count > 0;
            }
        }

        public bool HasDepositActivities
        {
            get => _hasDepositActivities;
            set => SetProperty(ref _hasDepositActivities, value);
        }

        public bool IsDepositCustomerClarityFlagOn
        {
            get => _isDepositCustomerClarityFlagOn;
            set => SetProperty(ref _isDepositCustomerClarityFlagOn, value);
        }

        public bool IsShowLoadingIndicator
        {
            get => _isShowLoadingIndicator;
            set => SetProperty(ref _isShowLoadingIndicator, value);
        }

        #endregion

        #region Commands

        public ICommand MakeADepositCommand { get; private set; }

        public ICommand ListViewRefreshCommand { get; private set; }

        #endregion

        #region Overrides

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // Paging is reset before the fetch so the page fetched and the page recorded in
            // RefreshDepositData are both 1.
            _currentPageNumber = 1;
            _lastResultSet = null;

            var newGroups = await GetDepositActivityGroups();

            // Null means the service call threw; the list on screen stays as it was.
            if (newGroups == null)
            {
                return null;
            }

            // Ten deposits across all groups means a full page, so further pages may exist; for
            // example 7 deposits turn load-more off.
            _canLoadMore = newGroups.Sum(g => g.Count) == MAX_RECORDS;

            DepositActivityGroups = new InfiniteScrollCollection<DepositActivityGroup>(newGroups)
            {
                OnLoadMore = LoadMoreDepositActivityGroups,
                OnCanLoadMore = () => _canLoadMore
            };

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|mobile deposits|deposit activity", "deposits", null, null);

            return await Task.FromResult((Alert)null);
        }

        /// <summary>
        /// When the deposit's id appears in a RefreshDepositData entry, its PagePosition is set to
        /// the page number from the first matching entry before navigation.
        /// </summary>
        private async Task SelectedDepositActivity(Deposit deposit)
        {
            if (!string.IsNullOrEmpty(deposit?.Id))
            {
                if (RefreshDepositData?.Any(m => m.DepositId.Any(u => u == deposit.Id)) is true)
                {
                    deposit.PagePosition = RefreshDepositData.Where(m => m.DepositId.Contains(deposit.Id)).FirstOrDefault().Position;
                }
            }

            // With the flag on every selection opens the details page; with it off only deposits
            // pending customer or bank approval open the older detail page and others do nothing.
            // Both pass a callback that re-runs InitializeAsync(null).
            if (IsDepositCustomerClarityFlagOn)
            {
                await _navigationProvider.PushToAsync<DepositDetailsViewModel, Models.Deposits.Deposit>(deposit, async () =>
                {
                    await InitializeAsync(null);
                });
            }
            else if (deposit?.IsPendingCustomerOrIxtavoApproval is true)
            {
                await _navigationProvider.PushToAsync<DepositDetailViewModel, Deposit>(deposit, async () =>
                {
                    await InitializeAsync(null);
                });
            }
        }

        private void NavigateToMakeADeposit()
        {
            _navigationProvider.NavigateToMakeDeposit(false, null, null);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// The loading indicator is turned on for the duration of the call; false is passed as
        /// isNotFromPullDownRefresh to mark this fetch as a pull-down refresh.
        /// </summary>
        private async Task RefreshCommand()
        {
            _currentPageNumber = 1;
            _lastResultSet = null;

            IsShowLoadingIndicator = true;

            var newGroups = await GetDepositActivityGroups(1, false);

            // A failed or empty refresh keeps the current collection, so the list does not go
            // blank.
            if (newGroups != null && newGroups.Any())
            {
                _canLoadMore = newGroups.Sum(g => g.Count) == MAX_RECORDS;

                DepositActivityGroups = new InfiniteScrollCollection<DepositActivityGroup>(newGroups)
                {
                    OnLoadMore = LoadMoreDepositActivityGroups,
                    OnCanLoadMore = () => _canLoadMore
                };
            }

            IsShowLoadingIndicator = false;
        }

        /// <summary>
        /// Returns null only when the service threw, and an empty collection when there are no
        /// deposits or the result equals the previous one, which also turns load-more off.
        /// </summary>
        private async Task<InfiniteScrollCollection<DepositActivityGroup>> GetDepositActivityGroups(
            int pageNumber = 1,
            bool isNotFromPullDownRefresh = true)
        {
            DepositActivitiesResult result = null;

            // The lambda captures result so the deposits can be read after InvokeMethod has run
            // it.
            var depositActivityServiceCall = new ServiceMethod(async () =>
            {
                result = await _depositService.GetDepositActivities(_deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId,
                    _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceType, pageNumber);

                return result;
            });

            try
            {
                await InvokeMethod(depositActivityServiceCall, string.Empty, false, isNotFromPullDownRefresh);
            }
            catch (ServiceException)
            {
                // Rolls back the page number pre-incremented by load-more; page 1 is never reduced
                // below 1.
                if (_currentPageNumber > 1)
                {
                    _currentPageNumber--;
                }

                // Only ServiceException sets this alert; ServiceUnavailableException returns null
                // without one.
                Alert = new Alert()
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["UnableToProcess"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };

                return null;
            }
            catch (ServiceUnavailableException)
            {
                if (_currentPageNumber > 1)
                {
                    _currentPageNumber--;
                }

                return null;
            }

            if (result?.Deposits?.Count > 0)
            {
                List<string> depositList = new List<string>();

                foreach (var deposit in result.Deposits)
                {
                    deposit.IsDepositCustomerClarityFlagEnabled = IsDepositCustomerClarityFlagOn;

                    if (IsDepositCustomerClarityFlagOn)
                    {
                        deposit.IsChevronIconVisible = true;

                        // Dots are removed from the displayed account number and each asterisk is
                        // replaced by the Deposit_EndingWithAda text, then the amount and
                        // view-deposit text are appended.
                        string depositStatusText = $"{deposit.DisplayAccountNum?.Replace(".", string.Empty).Replace(
                            "*", _languageProvider["Deposit_EndingWithAda"])}" +
                            $"{_languageProvider["Deposit_AmountAda"]} " +
                            $"{deposit.DisplayAmount}{_languageProvider["Deposit_ViewDepositAda"]}";

                        switch (deposit.Status)
                        {
                            case DepositStatus.Declined:
                            case DepositStatus.Cancelled:
                                deposit.AccessibilityTitle = $"{deposit.Status} " +
                                    $"{_languageProvider["Deposit_DepositAda"]} {depositStatusText}";
                                break;

                            case DepositStatus.PendingCustomerApproval:
                                deposit.AccessibilityTitle = $"{_languageProvider["Deposit_PendingTapToApproveAda"]} {depositStatusText}";
                                break;

                            case DepositStatus.PendingIxtavoApproval:
                                deposit.AccessibilityTitle = $"{_languageProvider["Deposit_PendingAda"]} {depositStatusText}";
                                break;

                            default:
                                deposit.AccessibilityTitle = depositStatusText;
                                break;
                        }

                        depositList.Add(deposit.Id);
                    }
                    else
                    {
                        deposit.AccessibilityTitle = $"{deposit.DisplayAccountNum}, {deposit.DisplayAmount}";

                        // Without the flag, only declined and cancelled deposits get their status
                        // appended, and only pending deposits show a chevron, matching which ones
                        // can be opened.
                        if (deposit.Status is DepositStatus.Declined || deposit.Status is DepositStatus.Cancelled)
                        {
                            deposit.AccessibilityTitle = $"{deposit.AccessibilityTitle}, {deposit.Status}";
                        }

                        deposit.IsChevronIconVisible = deposit.IsPendingCustomerOrIxtavoApproval;
                    }
                }

                RefreshDepositData?.Add(new RefreshDepositData { Position = _currentPageNumber, DepositId = depositList });

                // Keeps only the tail of an oversized result. With 30 deposits (a multiple of 10)
                // the first 20 are removed and the last 10 stay; with 25 the first 20 are removed
                // and the last 5 stay.
                if (result.Deposits.Count > MAX_RECORDS)
                {
                    if (result.Deposits.Count % MAX_RECORDS == 0)
                    {
                        result.Deposits.RemoveRange(0, result.Deposits.Count - MAX_RECORDS);
                    }
                    else
                    {
                        result.Deposits.RemoveRange(0, result.Deposits.Count - (result.Deposits.Count % MAX_RECORDS));
                    }
                }

                // Can only clear the flag, never set it; for example 5 remaining deposits turn
                // load-more off.
                _canLoadMore &= (result.Deposits.Count >= MAX_RECORDS);

                if (!result.Equals(_lastResultSet))
                {
                    _lastResultSet = result;

                    result.Deposits.ForEach(d =>
                    {
                        // Dates that parse are rewritten as M/dd/yyyy with the invariant culture
                        // so equal dates group together; text that does not parse is kept as is.
                        d.CheckDate = DateTime.TryParse(d.CheckDate, out DateTime parsedDate) ?
                            parsedDate.ToString("M/dd/yyyy", CultureInfo.InvariantCulture) :
                            d.CheckDate;
                    });

                    // Pending deposits are keyed by their status name rather than date, so each
                    // pending status forms one section; priority 1 and 2 put those sections first,
                    // and date sections get 3.
                    var groupings = result.Deposits.GroupBy(p =>
                        (p.Status == DepositStatus.PendingCustomerApproval || p.Status == DepositStatus.PendingIxtavoApproval)
                        ? p.Status.ToString() : p.CheckDate)
                        .Select(g => new { CheckDate = g.Key, Deposits = g.ToList(), Priority = 
                        g.Key == DepositStatus.PendingCustomerApproval.ToString() ? 1 :
                        g.Key == DepositStatus.PendingIxtavoApproval.ToString() ? 2 : 3 });

                    var depositGroups = new List<DepositActivityGroup>();

                    foreach (var group in groupings)
                    {
                        var depositGroup = new DepositActivityGroup()
                        {
                            CheckDate = group.CheckDate,
                            Priority = group.Priority
                        };

                        depositGroup.AddRange(group.Deposits);

                        depositGroups.Add(depositGroup);
                    }

                    // OrderBy is stable, so date groups with equal priority keep the order in
                    // which their dates first appear in the result.
                    return new InfiniteScrollCollection<DepositActivityGroup>(depositGroups.
                        OrderBy(g => g.Priority));
                }
            }

            _canLoadMore = false;

            return new InfiniteScrollCollection<DepositActivityGroup>();
        }

        /// <summary>
        /// Merges the next page into the current list: groups whose key matches an existing group
        /// are appended there and dropped from the returned set, and only new groups go back to the
        /// infinite scroll to be added.
        /// </summary>
        private async Task<IEnumerable<DepositActivityGroup>> LoadMoreDepositActivityGroups()
        {
            var result = await GetDepositActivityGroups(++_currentPageNumber);

            if (result?.Count > 0)
            {
                // The index advances only when nothing is removed, because RemoveAt shifts the
                // next group into slot i.
                for (int i = 0; i < result.Count;)
                {
                    var newTransactionGroup = result[i];

                    var existingGroup = DepositActivityGroups.FirstOrDefault(p => p.CheckDate == newTransactionGroup.CheckDate);

                    if (existingGroup != null)
                    {
                        existingGroup.AddRange(newTransactionGroup);

                        // Re-assigning the slot raises a replace notification so the view redraws
                        // the merged group.
                        DepositActivityGroups[DepositActivityGroups.IndexOf(existingGroup)] = existingGroup;

                        result.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Refreshes the eligible deposit accounts first, then reloads the activity list from page
        /// 1 even when that refresh fails.
        /// </summary>
        public override async Task ChildPopped()
        {
            AccountList depositAccounts = null;
            
            var refreshDepositAccounts = new ServiceMethod(async () =>
            {
                depositAccounts = await _depositService.GetRDCFromAccountsAndHistory(
                    DepositsFilter.DepositToEligible,
                    _deviceInfoProvider.AppVersion,
                    _deviceInfoProvider.Channel,
                    _deviceInfoProvider.DeviceCategory,
                    _deviceInfoProvider.AppId);
                return depositAccounts;
            });

            try
            {
                await InvokeMethod(refreshDepositAccounts, string.Empty, false, true);
            }
            catch (Exception e) when (e is ServiceException || e is ServiceUnavailableException)
            {
                // InvokeMethod has already shown the error; the list is still reloaded below.
            }

            await InitializeAsync(null);
        }

        /// <summary>
        /// A section of the grouped list: the deposits themselves plus the key they were grouped
        /// by, which is either a formatted check date or a pending status name, and the sort
        /// priority.
        /// </summary>
        public class DepositActivityGroup : List<Deposit>
        {
            public int Priority { get; set; }
            public string CheckDate { get; set; }
        }
    }
}
