/*
 * Shows the paged results of an advanced transaction search for one account. InitializeAsync takes
 * the account, the criteria and two summary format strings, then ViewResults resets the paging
 * state and builds an InfiniteScrollCollection whose OnCanLoadMore and OnLoadMore callbacks fetch
 * further pages. GetTransactionGroups calls the transactions service with the current page number
 * and page token and updates the shared paging flags. It groups the returned transactions by date,
 * putting pending ones under one status-named group. LoadMoreTransactionGroups merges a new page
 * into groups already shown and returns only the new groups. HandleViewMore pauses automatic
 * loading once results span more than 90 days, and LoadMoreCommand resumes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using System.Threading.Tasks;
using Xamarin.Forms.Extended;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TransactionImages;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    /// <summary>
    /// Transactions advance search results viewmodel.
    /// </summary>
    public class TransactionsAdvSearchResultsViewModel : BaseViewModel
    {
        #region Constants

        /// <summary>
        /// Page size sent to the service. A page with fewer transactions than this (say 7) is taken
        /// as the last one and clears _canLoadMore.
        /// </summary>
        private const int MAX_COUNT = 10;
        #endregion

        #region Private Members
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly ITransactionsService _transactionsService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        /// <summary>
        /// Read from the TransactionDetails feature flag on every initialize. When it is false, no
        /// transaction gets the check icon or the details link.
        /// </summary>
        private bool _isAccountEligibleForTransactionDetails = false;
        /// <summary>
        /// True while loading is paused because HandleViewMore saw a batch reach more than 90 days
        /// back. OnCanLoadMore then refuses automatic loading until LoadMoreCommand fetches the
        /// next page.
        /// </summary>
        private bool _canViewMoreTransactions;
        private bool _isTransactionSearchListEmpty;
        /// <summary>
        /// Page number sent to the service. It is 1 for the first request, is raised before each
        /// further request, and is lowered again when a request fails.
        /// </summary>
        private int _currentPageNumber;
        /// <summary>
        /// Becomes false once a page comes back short or empty, or equal to the previous result
        /// set.
        /// </summary>
        private bool _canLoadMore;
        private bool _showDownTimeWarning;
        private bool _enableBackToTop;
        private bool _isNextBatchAvailable;
        private bool _canNavigateToTop;
        /// <summary>
        /// This field and the next are copied from the last service response that held
        /// transactions; a response with none leaves them unchanged.
        /// </summary>
        private bool _hasMoreTransactions;
        private bool _isRtrSystemAvailable;
        /// <summary>
        /// Start of the window that HandleViewMore measures against; DateTime.MinValue means no
        /// start is known yet.
        /// </summary>
        private DateTime _recentTransactionDate;
        /// <summary>
        /// Continuation value returned by the service and sent back with the next request. It is
        /// cleared before the first page of a search.
        /// </summary>
        private string _pageToken;
        private Account _account;
        /// <summary>
        /// The last list taken from the service; a response equal to it is treated as no new data.
        /// </summary>
        private TransactionList _lastResultSet;
        private SearchCriteria _criteria;
        private InfiniteScrollCollection<TransactionsViewModel.TransactionGroup> _transactionGroups;
        private string _resultsSummary;
        private string _resultsSummaryAda;
        private bool _contentTitleVisibility;
        private int _heightRequestValue;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructs viewModel
        /// </summary>
        /// <param name="languageProvider">language provider</param>
        /// <param name="session">session</param>
        /// <param name="configurationProvider">configurationProvider</param>
        /// <param name="transactionsService">transactionsService</param>
        /// <param name="deviceInfoProvider">The device information provider.</param>
        /// <param name="navigationProvider">The navigation provider.</param>
        public TransactionsAdvSearchResultsViewModel(
            ILanguageProvider languageProvider,
            ISession session,
            IConfigurationProvider configurationProvider,
            ITransactionsService transactionsService,
            IDeviceInfoProvider deviceInfoProvider,
            INavigationProvider navigationProvider)
                : base(session)
        {
            this.IsBGCardVisible = false;
            this._languageProvider = languageProvider;
            this._configurationProvider = configurationProvider;
            this._transactionsService = transactionsService;
            this._deviceInfoProvider = deviceInfoProvider;
            this._navigationProvider = navigationProvider;

            // Tapping a row opens its details through LoadTransactionDetail. LoadMoreCommand is
            // the manual path that resumes loading after a pause.
            this.SelectListItemCommand = this.CreateRelayCommandAsync<Transaction>(this.LoadTransactionDetail, allowConsecutiveExecutes: true);
            LoadMoreCommand = CreateCommand(LoadNextSetOfTransactions);
        }
        #endregion

        #region Events
        /// <summary>
        /// Event raised when view more is completed.
        /// </summary>
        public event EventHandler<EventArgs> ViewMoreCompleted;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the load more command.
        /// </summary>
        /// <value>The load more command.</value>
        public ICommand LoadMoreCommand { get; private set; }

        /// <summary>
        /// Gets or sets the state of next batch of transaction
        /// load view y/n visibility.
        /// </summary>
        public bool IsNextBatchAvailable
        {
            get
            {
                return this._isNextBatchAvailable;
            }

            // Set true together with CanNavigateToTop while automatic loading is paused, so the
            // view can offer the next batch.
            set
            {
                this.SetProperty(ref this._isNextBatchAvailable, value, "IsNextBatchAvailable");
            }
        }

        /// <summary>
        /// Gets or sets whether show warning message for down time.
        /// </summary>
        public bool ShowDownTimeWarning
        {
            get
            {
                return this._showDownTimeWarning;
            }

            set
            {
                this.SetProperty(ref this._showDownTimeWarning, value, "ShowDownTimeWarning");
            }
        }

        /// <summary>
        /// Gets or sets the state of CanNavigateToTop view.
        /// </summary>
        public bool CanNavigateToTop
        {
            get
            {
                return this._canNavigateToTop;
            }

            set
            {
                this.SetProperty(ref this._canNavigateToTop, value, "CanNavigateToTop");
            }
        }

        /// <summary>
        /// Gets or sets whether transaction search is empty.
        /// </summary>
        public bool IsTransactionSearchListEmpty
        {
            get
            {
                return this._isTransactionSearchListEmpty;
            }
            set
            {
                this.SetProperty(ref this._isTransactionSearchListEmpty, value, "IsTransactionSearchListEmpty");
            }
        }
        /// <summary>
        /// Gets or sets transaction groups.
        /// </summary>
        public InfiniteScrollCollection<TransactionsViewModel.TransactionGroup> TransactionGroups
        {
            get
            {
                return this._transactionGroups;
            }

            set
            {
                this.SetProperty(ref this._transactionGroups, value, "TransactionGroups");
            }
        }

        /// <summary>
        /// Results Summary
        /// </summary>
        public string ResultsSummary
        {
            get
            {
                return this._resultsSummary;
            }
            set
            {
                this.SetProperty(ref this._resultsSummary, value, "ResultsSummary");
            }
        }

        /// <summary>
        /// Results Summary Automation
        /// </summary>
        public string ResultsSummaryAda
        {
            get
            {
                return this._resultsSummaryAda;
            }
            set
            {
                this.SetProperty(ref this._resultsSummaryAda, value, "ResultsSummaryAda");
            }
        }

        /// <summary>
        /// Gets or sets whether to display the title.
        /// </summary>
        public bool ContentTitleVisibility
        {
            get
            {
                return this._contentTitleVisibility;
            }
            set
            {
                this.SetProperty(ref this._contentTitleVisibility, value, "ContentTitleVisibility");
            }
        }

        /// <summary>
        /// Gets or sets the height request value.
        /// </summary>
        public int HeightRequestValue
        {
            get
            {
                return this._heightRequestValue;
            }
            set
            {
                this.SetProperty(ref this._heightRequestValue, value, "HeightRequestValue");
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes the async.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        /// <returns>A task that represents the asynchronous Initialize operation.</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // Only the Tablet idiom hides the content title and gives it no height; every other
            // idiom shows it at 40.
            if (this._deviceInfoProvider.Idiom == DeviceIdiom.Tablet)
            {
                this.ContentTitleVisibility = false;
                this.HeightRequestValue = 0;
            }
            else
            {
                this.ContentTitleVisibility = true;
                this.HeightRequestValue = 40;
            }

            this.PageTitle = this._languageProvider["TransactionsSearch_ViewResultsButtonText"];
            // Only a Tuple<Account, SearchCriteria, string, string> loads results; any other
            // parameter leaves the list unloaded and just returns null.
            var transactionData = parameter as Tuple<Account, SearchCriteria, string, string>;
            if (transactionData != null)
            {
                this._account = transactionData.Item1;
                this._criteria = transactionData.Item2;
                // Item3 and Item4 are format strings, later used with the transaction count as
                // argument. They are written straight into the backing fields, so no change is
                // raised here, and the later string.Format calls store their result back into
                // these same fields.
                this._resultsSummary = transactionData.Item3;
                this._resultsSummaryAda = transactionData.Item4;
                // The flag must be read before ViewResults, because GetTransactionGroups uses it
                // for every transaction it prepares.
                this._isAccountEligibleForTransactionDetails = this._configurationProvider.IsFeatureAvailable(Feature.TransactionDetails);
                await this.ViewResults();
            }

            return await Task.FromResult<Alert>(null);
        }
        #endregion

        #region Private Methods

        private async Task ViewResults()
        {
            // Every paging flag is reset so that a repeated initialize starts a fresh search from
            // page 1.
            this.IsTransactionSearchListEmpty = false;
            this._currentPageNumber = 1;
            this._canLoadMore = true;
            this._canViewMoreTransactions = false;
            this.ShowDownTimeWarning = false;
            this._enableBackToTop = false;
            this.IsNextBatchAvailable = false;
            this.CanNavigateToTop = false;
            this._lastResultSet = null;
            this.IsTransactionSearchListEmpty = false;

            TransactionGroups = new InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>();
            // The collection asks OnCanLoadMore before calling OnLoadMore. While paused, this
            // callback shows the next-batch and back-to-top controls and returns false, so
            // scrolling alone fetches nothing more.
            TransactionGroups = new InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>
            {
                OnLoadMore = LoadMoreTransactionGroups,
                OnCanLoadMore = () =>
                {
                    if (this._canViewMoreTransactions)
                    {
                        IsNextBatchAvailable = CanNavigateToTop = true;
                        return false;
                    }

                    // Back-to-top is shown only after a pause has happened and the results have
                    // ended: with _enableBackToTop true and _canLoadMore false, CanNavigateToTop
                    // becomes true and the callback returns false.
                    CanNavigateToTop = this._enableBackToTop && (!this._canLoadMore || !this._hasMoreTransactions);

                    return this._canLoadMore && this._hasMoreTransactions;
                }
            };

            // The token is cleared before the first request so the service starts a new result
            // sequence rather than continuing an earlier one.
            this._pageToken = null;
            var groups = await this.GetTransactionGroups(1);

            // A null or empty first page shows the empty state and formats both summaries with a
            // count of 0.
            if (groups != null && groups.Count > 0)
            {
                this.TransactionGroups.AddRange(groups);
            }
            else
            {
                this._canLoadMore = false;
                this.IsNextBatchAvailable = false;
                this.CanNavigateToTop = false;
                this.ShowDownTimeWarning = false;
                this.IsTransactionSearchListEmpty = true;
                this.ResultsSummary = string.Format(this._resultsSummary, 0);
                this.ResultsSummaryAda = string.Format(this._resultsSummaryAda, 0);
            }
        }

        private async Task<InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>> GetTransactionGroups(int pageNumber)
        {
            TransactionList transactionList = null;
            // InvokeMethod runs this delegate, which sets transactionList through the closure. The
            // code after the try block reads that variable, not the delegate's return value.
            ServiceMethod serviceMethod = async () =>
            {
                // GprProduct accounts are looked up by NWAccountAliasId and all other subtypes by
                // AccountAliasId. The request carries _currentPageNumber, MAX_COUNT and the last
                // _isRtrSystemAvailable.
                var transactionDetailsResponse = await this._transactionsService.GetTransactions(this._account.NolbAccountSubType != AccountSubType.GprProduct ? this._account.AccountAliasId : this._account.NWAccountAliasId, this._account.NolbAccountType, this._account.NolbAccountSubType, this._account.BankNumber, this._currentPageNumber, this._pageToken, MAX_COUNT, this._isRtrSystemAvailable, this._account.TsysAccountId, this._account.TsysCustomerId, false, this._criteria, this._account.CreditCardRelationshipType.ToString());
                // The previous token is kept when the response is null or carries no token.
                this._pageToken = transactionDetailsResponse?.PageToken ?? this._pageToken;
                transactionList = transactionDetailsResponse?.Transactions;
                // The flags and the summaries with the service's total count are updated only when
                // at least one transaction came back.
                if (transactionList?.Transactions?.Count > 0)
                {
                    this._hasMoreTransactions = transactionDetailsResponse.HasMoreTransactions;
                    this._isRtrSystemAvailable = transactionDetailsResponse.IsRtrSystemAvailable;
                    this.ResultsSummary = string.Format(this._resultsSummary, transactionDetailsResponse.TotalTransactions);
                    this.ResultsSummaryAda = string.Format(this._resultsSummaryAda, transactionDetailsResponse.TotalTransactions);
                }
                return transactionList;
            };

            try
            {
                await InvokeMethod(serviceMethod);
            }
            catch (Exception ex) when (ex is ServiceException || ex is ServiceUnavailableException)
            {
                // The page number is stepped back, but never below 1, so the next load retries the
                // failed page. The exception then propagates: ViewResults passes it on to
                // InitializeAsync, and LoadMoreTransactionGroups swallows it.
                if (this._currentPageNumber > 1)
                {
                    this._currentPageNumber--;
                }
                throw ex;
            }

            // Null, or a list equal to the last one by TransactionList.Equals, stops further
            // loading and returns null.
            if (transactionList != null && !transactionList.Equals(this._lastResultSet))
            {
                this._lastResultSet = transactionList;
                // A full page of 10 keeps loading possible; a page of 9 ends it.
                this._canLoadMore = (transactionList.Transactions.Count >= MAX_COUNT);

                // HandleViewMore must run first, because the branches below read the
                // _canViewMoreTransactions value it sets.
                this.HandleViewMore(transactionList.Transactions);

                // When the system is available and no pause was triggered, both controls are
                // hidden. When it is not available, pausing is disabled, and the downtime warning
                // appears once the results end, either through a short page or because the service
                // reports no more.
                if (this._isRtrSystemAvailable)
                {
                    if (!this._canViewMoreTransactions)
                    {
                        this.CanNavigateToTop = this.IsNextBatchAvailable = false;
                    }
                }
                else
                {
                    this.IsNextBatchAvailable = this._canViewMoreTransactions = false;
                    this.ShowDownTimeWarning = (!this._canLoadMore || !this._hasMoreTransactions);
                }

                // Pending transactions share one group keyed by the status name, and all others
                // are grouped by their Date string. Groups follow the order in which each key
                // first appears: pending, pending, D1, D1, D2 gives three groups.
                var transactionGroups =
                    from trans in transactionList.Transactions
                    group trans by
                    (trans.TransStatus.Equals(TransactionStatus.PENDING) ?
                    trans.TransStatus.ToString() : trans.Date) into g
                    select new { TransactionDate = g.Key, Transactions = g.ToList() };

                InfiniteScrollCollection<TransactionsViewModel.TransactionGroup> transactionGroupCollection = new InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>();
                foreach (var transactionGroup in transactionGroups)
                {
                    TransactionsViewModel.TransactionGroup transactionItemGroup = new TransactionsViewModel.TransactionGroup()
                    {
                        TransactionDate = transactionGroup.TransactionDate
                    };
                    // Each transaction needs the feature flag for both flags. The check icon also
                    // needs a posted CHECK or DEPOSIT type, and details need only a posted status.
                    // The accessibility text gets a "view more" suffix only when details can be
                    // shown.
                    transactionGroup.Transactions.ForEach(x =>
                    {
                        x.IsCheckTransactionType = this._isAccountEligibleForTransactionDetails &&
                        this.GetTransactionEligibilityForCheckIcon(x);
                        x.IsTransactionEligibleToShowDetails = this._isAccountEligibleForTransactionDetails &&
                        this.GetTransactionEligibilityForDetails(x);
                        x.UpdateChevronAutomationId();
                        x.TransactionAda = x.IsTransactionEligibleToShowDetails ?
                            x.TransactionAda + " " + this._languageProvider["Transactions_ViewMoreInfo_Ada"] : x.TransactionAda;
                    });

                    transactionItemGroup.AddRange(transactionGroup.Transactions);
                    transactionGroupCollection.Add(transactionItemGroup);
                }

                return transactionGroupCollection;
            }
            else
            {
                this._canLoadMore = false;
                return null;
            }
        }

        /// <summary>
        /// The page number is raised before the request, and any exception ends in the catch with a
        /// null result while leaving _canLoadMore as it was.
        /// </summary>
        private async Task<IEnumerable<TransactionsViewModel.TransactionGroup>> LoadMoreTransactionGroups()
        {
            try
            {
                var transactions = await this.GetTransactionGroups(++this._currentPageNumber);
                if (transactions?.Count > 0)
                {
                    // i advances only when nothing is removed, because RemoveAt shifts later
                    // groups down. For example, shown groups [PENDING, D1] and a new page [D1, D2]
                    // append D1's transactions to the shown D1 group and return [D2].
                    for (int i = 0; i < transactions.Count;)
                    {
                        TransactionsViewModel.TransactionGroup newTransactionGroup = transactions[i];

                        TransactionsViewModel.TransactionGroup existingGroup = this.TransactionGroups.FirstOrDefault(p => p.TransactionDate == newTransactionGroup.TransactionDate);
                        if (existingGroup != null)
                        {
                            existingGroup.AddRange(newTransactionGroup);

                            // When only one group is left in the returned list, the merged group
                            // is assigned back into its own slot in TransactionGroups.
                            if (transactions.Count == 1)
                            {
                                this.TransactionGroups[this.TransactionGroups.IndexOf(existingGroup)] = existingGroup;
                            }

                            transactions.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }

                    // This is raised whenever the page held data, even when every group was merged
                    // and an empty list is returned.
                    this.ViewMoreCompleted?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    // A null or empty page ends loading and clears any pause.
                    this._canLoadMore = false;
                    this.IsNextBatchAvailable = this._canViewMoreTransactions = false;
                }

                return transactions;
            }
            catch (Exception)
            { }

            return null;
        }

        /// <summary>
        /// Matching is case-insensitive, a null type never qualifies, and only posted CHECK or
        /// DEPOSIT transactions get the icon.
        /// </summary>
        private bool GetTransactionEligibilityForCheckIcon(Transaction transaction)
        {
            if (transaction.TransactionType != null &&
                (transaction.TransactionType.Equals("CHECK", StringComparison.InvariantCultureIgnoreCase)
                 || transaction.TransactionType.Equals("DEPOSIT", StringComparison.InvariantCultureIgnoreCase)))
            {
                return transaction.TransStatus == TransactionStatus.POSTED;
            }

            return false;
        }

        private bool GetTransactionEligibilityForDetails(Transaction transaction)
        {
            return transaction.TransStatus == TransactionStatus.POSTED;
        }

        /// <summary>
        /// A new window start is taken from the first posted transaction on page 1, or whenever no
        /// start is known yet. If more pages exist and the last posted date in this batch is over
        /// 90 days before the start, loading pauses and the start moves to that date: a start 95
        /// days after the batch end pauses, while 80 days does not.
        /// </summary>
        private void HandleViewMore(IList<Transaction> transactions)
        {
            this._canViewMoreTransactions = false;

            if (this._isRtrSystemAvailable)
            {
                var postedTransactions = transactions.Where(t => t.TransStatus.Equals(TransactionStatus.POSTED));

                if (this._currentPageNumber == 1 || this._recentTransactionDate == DateTime.MinValue)
                {
                    // An unparsable or missing date leaves DateTime.MinValue, which is read as no
                    // start known and retried on the next batch.
                    DateTime.TryParse(postedTransactions?.FirstOrDefault()?.Date, out this._recentTransactionDate);
                }

                DateTime endDateOfBatch;
                // A batch with no posted transactions leaves endDateOfBatch at MinValue. With a
                // known start, the gap is then far over 90 days, so loading pauses whenever more
                // pages exist.
                DateTime.TryParse(postedTransactions?.LastOrDefault()?.Date, out endDateOfBatch);

                if (this._hasMoreTransactions)
                {
                    if ((this._recentTransactionDate - endDateOfBatch).Days > 90)
                    {
                        this._recentTransactionDate = endDateOfBatch;
                        this._canViewMoreTransactions = this._enableBackToTop = true;
                    }
                }
            }
        }

        /// <summary>
        /// This is the LoadMoreCommand handler. It appends only the groups whose date keys were
        /// new, because LoadMoreTransactionGroups has already merged the rest into existing groups.
        /// </summary>
        private async void LoadNextSetOfTransactions()
        {
            var groups = await this.LoadMoreTransactionGroups();
            if (groups != null && groups.Count() > 0)
            {
                TransactionGroups.AddRange(groups);
            }
        }

        #endregion
        /// <summary>
        /// Only transactions flagged as eligible, meaning posted with the feature on, open details.
        /// The account goes with the transaction, and the search-page flag is set.
        /// </summary>
        private async Task LoadTransactionDetail(Transaction transaction)
        {
            if (transaction?.IsTransactionEligibleToShowDetails == true)
            {
                await this._navigationProvider.PushToAsync<TransactionDetailViewModel, TransactionDetailModel>(
                    parameter: new TransactionDetailModel()
                    {
                        CurrentAccount = this._account,
                        CurrentTransaction = transaction,
                        IsFromTransactionsSearchPage = true
                    });
            }
        }
    }
}
