/*
 * Backs a page that lists either the recent or the scheduled transfers of one account, grouped
 * under date headings. InitializeAsync reads a RecentAndScheduleTransfer parameter to get the
 * account and the mode, then sets the title, empty-state text and analytics before calling
 * LoadRecentAndScheduleTransfers. That method fetches the list, builds and sorts the date groups,
 * and sets the two visibility flags. IsRecentTransfer is the shared switch that decides the
 * service call, the sort direction and whether tapping a row opens details. MakeATransferCommand
 * separately fetches accounts and either shows an alert or navigates to transfer setup.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Providers.AccountsCache;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class RecentAndScheduleTransfersViewModel : BaseViewModel
    {
        #region Private Properties

        private readonly ITransfersService _transferService;
        private readonly INavigationProvider _navigator;

        private readonly ILanguageProvider _languageProvider;
        private readonly IAccountsService _accountsService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IAccountsCacheProvider _accountsCacheProvider;
        private readonly IConfigurationProvider _configurationProvider;
        /// <summary>
        /// The account whose transfers are listed, taken from the navigation parameter in
        /// InitializeAsync and passed to every transfer service call.
        /// </summary>
        private Account _currentAccount;

        private string _noRecentOrScheduledTransfersMessage;
        private List<TransactionGroup> _transactionGroups;
        /// <summary>
        /// Navigation parameter kept from InitializeAsync; it carries both the account and the mode
        /// flag.
        /// </summary>
        RecentAndScheduleTransfer _recentAndScheduleTransferPoco;
        private bool _isEmptyTransfers;
        private bool _isTransfersExist;

        /// <summary>
        /// Replaced with a new collection on each load rather than being cleared and refilled.
        /// </summary>
        private ObservableCollection<Transfer> _recentAndScheduleTransfersList;

        #endregion

        #region Constructor

        public RecentAndScheduleTransfersViewModel(ITransfersService transferService, INavigationProvider navigator,
            ILanguageProvider languageProvider, IAccountsService accountsService, IDeviceInfoProvider deviceInfoProvider, ISession session, IAccountsCacheProvider accountsCacheProvider, IConfigurationProvider configurationProvider) : base(session)
        {
            _transferService = transferService;
            _navigator = navigator;
            _languageProvider = languageProvider;
            _accountsService = accountsService;
            _deviceInfoProvider = deviceInfoProvider;
            _accountsCacheProvider = accountsCacheProvider;
            _configurationProvider = configurationProvider;

            // Default title only; InitializeAsync overwrites it with a mode-specific title.
            PageTitle = languageProvider["DepositActivityPageTitle"];

            // The command is built once, and each execution runs MakeATransferAsync.
            MakeATransferCommand = CreateCommandAsync(MakeATransferAsync);
        }

        #endregion

        #region Public Properties

        public ICommand MakeATransferCommand { get; private set; }

        /// <summary>
        /// True for the recent list and false for the scheduled list; it is copied from the
        /// parameter in InitializeAsync and must be set before loading, because the loader, the
        /// sort and the row-tap setter all read it.
        /// </summary>
        public bool IsRecentTransfer { get; set; }

        public string NoRecentOrScheduledTransfersMessage
        {
            get { return _noRecentOrScheduledTransfersMessage; }
            set { SetProperty(ref _noRecentOrScheduledTransfersMessage, value); }
        }

        public List<TransactionGroup> TransactionGroups
        {
            get { return _transactionGroups; }
            set { SetProperty(ref _transactionGroups, value); }
        }

        /// <summary>
        /// Paired with IsTransfersExist: after a successful load exactly one of them is true, but
        /// both stay false until the first load finishes.
        /// </summary>
        public bool IsEmptyTransfers
        {
            get { return _isEmptyTransfers; }
            set { SetProperty(ref _isEmptyTransfers, value); }
        }

        public bool IsTransfersExist
        {
            get { return _isTransfersExist; }
            set { SetProperty(ref _isTransfersExist, value); }
        }

        public ObservableCollection<Transfer> RecentAndScheduleTransfersList
        {
            get { return _recentAndScheduleTransfersList; }
            set { SetProperty(ref _recentAndScheduleTransfersList, value); }
        }

        /// <summary>
        /// Only used when a user presses a Scheduled Transfer to view details
        /// </summary>
        public Transfer SelectedTransfer
        {
            // Write-only binding target. Only a non-null selection in scheduled mode navigates,
            // and because IsRecentTransfer is false there, the detail page always receives false
            // as its flag.
            set
            {
                if (value != null && !IsRecentTransfer)
                {
                    _navigator.PushToAsync<RecentAndScheduleTransferDetailViewModel, RecentAndScheduleTransfer>(new RecentAndScheduleTransfer(value, IsRecentTransfer), OnBackToPageLoad);
                }
            }
        }

        #endregion

        #region Public Methods

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // The `as` casts yield null for any other parameter type, so the dereferences on the
            // following lines would then throw NullReferenceException.
            _recentAndScheduleTransferPoco = parameter as RecentAndScheduleTransfer;
            _currentAccount = _recentAndScheduleTransferPoco.Parameter as Account;
            IsRecentTransfer = _recentAndScheduleTransferPoco.IsRecentTransfer;

            // The mode chooses the title prefix (followed by the masked account number), the
            // empty-state message and the analytics page name.
            if (IsRecentTransfer)
            {
                PageTitle = _languageProvider["Transfers_Recent_PageTitle"] + " " + _currentAccount.MaskedAccountNumber;
                NoRecentOrScheduledTransfersMessage = _languageProvider["Transfers_Recent_NoTransfers"];

                AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|recent transfers", "transfers");
            }
            else
            {
                PageTitle = _languageProvider["Transfers_Scheduled_PageTitle"] + " " + _currentAccount.MaskedAccountNumber;
                NoRecentOrScheduledTransfersMessage = _languageProvider["Transfers_Scheduled_NoTransfers"];

                AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|scheduled transfers", "transfers");
            }

            // The loader returns null on every path and reports failures through the Alert
            // property, so callers see errors there rather than in the returned value.
            return await LoadRecentAndScheduleTransfers();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Passed as the return callback when opening the detail page, so the page-load event for
        /// the current mode is sent again when the user comes back.
        /// </summary>
        private void OnBackToPageLoad()
        {
            if (IsRecentTransfer)
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|recent transfers", "transfers");
            }
            else
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|scheduled transfers", "transfers");
            }
        }

        private async Task<Alert> LoadRecentAndScheduleTransfers()
        {
            // Assigned inside the ServiceMethod closure below and read only after InvokeMethod has
            // awaited it.
            List<Transfer> transferList = null;
            if (IsRecentTransfer)
            {
                // In recent mode the account list is requested first and its result is discarded.
                // Any exception here shows the generic error alert and stops the load before
                // transfers are fetched.
                try
                {
                    await InvokeMethod(async () => await _accountsService.GetAccounts(AccountsFilter.AllAvailable, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType));
                }
                catch (Exception ex)
                {
                    CrashLogger.TrackError(ex);
                    Alert = new Alert
                    {
                        Title = AppResources.Error_Title,
                        Message = AppResources.UnableToProcess,
                        AcceptButtonText = AppResources.Error_ButtonText_Ok
                    };
                    return null;
                }
            }

            // Chooses one of three sources: recent transfers; recurring scheduled transfers when
            // either recurring feature flag is on (this path also needs the cached account list);
            // otherwise non-recurring scheduled transfers. The list leaves through the captured
            // variable, and the BaseModel only reports success.
            var serviceRequestMethod = new ServiceMethod(async () =>
            {
                if (IsRecentTransfer)
                {
                    var recentList = await _transferService.GetRecentTransfersAsync(_currentAccount);
                    transferList = recentList;
                }
                else if (_configurationProvider.IsFeatureAvailable(Feature.RecurringTransfers) || _configurationProvider.IsFeatureAvailable(Feature.RecurringTransfersV2))
                {
                    var accountList = await _accountsCacheProvider.GetAccountsCacheAsync();
                    var scheduleRecurringTransferList = await _transferService.GetScheduleTransfersRecurringAsync(_currentAccount, accountList);
                    transferList = scheduleRecurringTransferList;
                }
                else
                {
                    var scheduleNonRecurringTransferList = await _transferService.GetScheduleTransfersNonRecurringAsync(_currentAccount);
                    transferList = scheduleNonRecurringTransferList;
                }
                return new BaseModel { IsSuccessful = true };
            });

            try
            {
                await InvokeMethod(serviceRequestMethod);
            }
            catch (ServiceException ex)
            {
                CrashLogger.TrackError(ex);
                Alert = new Alert
                {
                    Title = AppResources.Error_Title,
                    Message = AppResources.UnableToProcess,
                    AcceptButtonText = AppResources.Error_ButtonText_Ok
                };
                return null;
            }
            RecentAndScheduleTransfersList = new ObservableCollection<Transfer>(transferList);

            // Groups by the exact TransferDate value, and groups come out in the order in which
            // each date first appears in the list.
            var groupByDateList =
               from p in RecentAndScheduleTransfersList
               group p by p.TransferDate into g
               select new { TransferDate = g.Key, Transactions = g.ToList() };

            TransactionGroups = new List<TransactionGroup>();

            foreach (var grp in groupByDateList)
            {
                var transaction = new TransactionGroup()
                {
                    TransactionDate = grp.TransferDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)
                };

                transaction.AddRange(grp.Transactions);

                TransactionGroups.Add(transaction);
            }

            // An empty service result produces no groups, which shows the empty-state message
            // instead of the list.
            if (TransactionGroups.Count is 0)
            {
                IsTransfersExist = false;
                IsEmptyTransfers = true;
                
            }
            else
            {
                // Each group is ordered by parsing its label back into a date; if either label
                // fails to parse, the pair counts as equal. Scheduled lists sort ascending and
                // recent lists descending: labels for the 5th and 20th of one month appear as 5th
                // then 20th for scheduled transfers and 20th then 5th for recent ones.
                TransactionGroups.Sort(delegate (TransactionGroup x, TransactionGroup y)
                {
                    if (!DateTime.TryParseExact(x.TransactionDate, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime xDate) || !DateTime.TryParseExact(y.TransactionDate, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime yDate))
                        return 0;

                    if (!IsRecentTransfer)
                        return xDate.CompareTo(yDate);
                    else
                        return yDate.CompareTo(xDate);
                });

                IsTransfersExist = true;
                IsEmptyTransfers = false;
            }
            return null;
        }

        private async Task MakeATransferAsync()
        {
            AccountList result = null;
            // The account request goes through InvokeMethod, and its result is captured in the
            // closure so it can be read after the await.
            await InvokeMethod(async () =>
            {
                result = await _accountsService.GetAccounts(AccountsFilter.AllAvailable, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                return result;
            }, "", false, true
            );
            // The string flags must equal "true" exactly, using the default ordinal,
            // case-sensitive comparison, so "True" does not qualify. A null Accounts list gives
            // two empty sequences.
            var fromAccounts = result.Accounts?.Where(x => x.TransferFrom.Equals("true")) ?? new List<Account>();
            var toAccounts = result.Accounts?.Where(x => x.TransferTo.Equals("true")) ?? new List<Account>();

            // Eligible only if some source account can pair with a target whose AccountAliasId
            // differs. If A is the only account and it is both source and target, the alert shows;
            // with A as source and B as target, navigation proceeds.
            if (!fromAccounts.Any(from => toAccounts.Any(to => !from.AccountAliasId.Equals(to?.AccountAliasId))))
            {
                Alert = new Alert
                {
                    Title = string.Empty,
                    Message = _languageProvider["Transfers_Accounts_NotEligible"],
                    AcceptButtonText = _languageProvider["Caps_OK_Button_Text"],
                };
                return;
            }

            // Setup receives the full account list, not the filtered source and target sequences.
            await _navigator.NavigateToAsync<TransferSetupViewModel, List<Account>>(result.Accounts);
        }

        #endregion

        #region Nested Classes
        /// <summary>
        /// A date heading whose items are the group itself; TransactionList returns this same
        /// instance, not a copy.
        /// </summary>
        public class TransactionGroup : List<Transfer>
        {
            public string TransactionDate { get; set; }
            public IList<Transfer> TransactionList
            {
                get { return this; }
            }
        }
        #endregion
    }
}
