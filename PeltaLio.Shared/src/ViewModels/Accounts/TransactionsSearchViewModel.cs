/*
 * Drives a transaction search screen for one account: it collects date, check-number or amount
 * criteria, validates them and pages the matching transactions into date-keyed groups.
 * InitializeAsync must run first with an Account, because every search reads _account and the
 * eligibility flags set there. Search resets the paging state, builds _criteria, validates it and
 * then loads page one into a fresh InfiniteScrollCollection. Later pages come either from that
 * collection's OnLoadMore hook or from LoadMoreCommand, and both go through
 * LoadMoreTransactionGroups and GetTransactionGroups. In the cleansed-transactions (MX) path,
 * paging flags, a page token and a date window in HandleViewMore decide when automatic loading
 * stops and the next-batch, back-to-top or downtime controls appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TransactionImages;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms.Extended;

namespace PeltaLio.Shared.ViewModels.Accounts
{
	/// <summary>
	/// Provides access to Transactions Search/>
	/// </summary>
	public class TransactionsSearchViewModel : BaseViewModel
	{
		#region Constants

		/// <summary>
		/// Page size sent to the MX service, and also the threshold for more pages: a page with at
		/// least 10 transactions keeps _canLoadMore true.
		/// </summary>
		private const int MAX_COUNT = 10;
		/// <summary>
		/// Written into LowAmount when it is "0" or when the low-amount rule's callback runs, and
		/// used as the floor that HighAmount must reach.
		/// </summary>
		private const string MIN_AMOUNT = "0.01";
		/// <summary>
		/// Written into StartCheckNumber and _criteria when the start-check-number rule's callback
		/// runs.
		/// </summary>
		private const string MIN_CHECK_NUMBER = "1";

		#endregion
		#region Events

		/// <summary>
		/// Occurs when search completed.
		/// </summary>
		public event EventHandler<EventArgs> SearchCompleted;

		#endregion
		#region Public Members

		/// <summary>
		/// Gets the search command.
		/// </summary>
		public ICommand SearchCommand { get; private set; }

		/// <summary>
		/// Gets the reset search state command.
		/// </summary>
		public ICommand ResetSearchStateCommand { get; private set; }

		private string _errorText;
		/// <summary>
		/// Gets or sets the error text.
		/// </summary>
		public string ErrorText
		{
			get
			{
				return _errorText;
			}
			set
			{
				SetProperty(ref _errorText, value);
			}
		}

		private TransactionSearchType _searchType;
		/// <summary>
		/// Gets or sets the selected search type.
		/// </summary>
		public TransactionSearchType SearchType
		{
			get
			{
				return _searchType;
			}
			set
			{
				SetProperty(ref _searchType, value);
			}
		}
		private Validatable<DateTime> _fromDate;
		/// <summary>
		/// Gets or sets the search from date.
		/// </summary>
		public Validatable<DateTime> FromDate
		{
			get
			{
				return _fromDate;
			}
			set
			{
				SetProperty(ref _fromDate, value);
			}
		}
		private Validatable<DateTime> _toDate;
		/// <summary>
		/// Gets or sets the search to date.
		/// </summary>
		public Validatable<DateTime> ToDate
		{
			get
			{
				return _toDate;
			}
			set
			{
				SetProperty(ref _toDate, value);
			}
		}
		/// <summary>
		/// Gets or sets the min date.
		/// </summary>
		public DateTime MinDate { get; set; }
		/// <summary>
		/// Gets the max date.
		/// </summary>
		public DateTime MaxDate { get; }
		private Validatable<string> _lowAmount;
		/// <summary>
		/// Gets or sets the low amount.
		/// </summary>
		public Validatable<string> LowAmount
		{
			get
			{
				return _lowAmount;
			}
			set
			{
				SetProperty(ref _lowAmount, value);
			}
		}

		private Validatable<string> _highAmount;
		/// <summary>
		/// Gets or sets the high amount.
		/// </summary>
		public Validatable<string> HighAmount
		{
			get
			{
				return _highAmount;
			}
			set
			{
				SetProperty(ref _highAmount, value);
			}
		}

		private Validatable<string> _startCheckNumber;
		/// <summary>
		/// Gets or sets the start check number.
		/// </summary>
		public Validatable<string> StartCheckNumber
		{
			get
			{
				return _startCheckNumber;
			}
			set
			{
				SetProperty(ref _startCheckNumber, value);
			}
		}

		private Validatable<string> _endCheckNumber;
		/// <summary>
		/// Gets or sets the end check number.
		/// </summary>
		public Validatable<string> EndCheckNumber
		{
			get
			{
				return _endCheckNumber;
			}
			set
			{
				SetProperty(ref _endCheckNumber, value);
			}
		}

		/// <summary>
		/// Holds the parsed start check number so Validate can compare it with the end number as
		/// ulong values instead of strings.
		/// </summary>
		private Validatable<ulong> _startCheckNumberValidatable;
		/// <summary>
		/// Gets or sets the start check number ulong.
		/// </summary>
		public Validatable<ulong> StartCheckNumberValidatable
		{
			get
			{
				return _startCheckNumberValidatable;
			}
			set
			{
				SetProperty(ref _startCheckNumberValidatable, value);
			}
		}

		/// <summary>
		/// Holds the parsed low amount so Validate can compare amounts as decimals.
		/// </summary>
		private Validatable<decimal> _lowAmountValidatable;
		/// <summary>
		/// Gets or sets the low amount decimal.
		/// </summary>
		public Validatable<decimal> LowAmountValidatable
		{
			get
			{
				return _lowAmountValidatable;
			}
			set
			{
				SetProperty(ref _lowAmountValidatable, value);
			}
		}

		private Account _account;

		/// <summary>
		/// Gets or sets the transaction groups.
		/// </summary>
		private InfiniteScrollCollection<TransactionsViewModel.TransactionGroup> _transactionGroups;

		public InfiniteScrollCollection<TransactionsViewModel.TransactionGroup> TransactionGroups
		{
			get
			{
				return _transactionGroups;
			}
			set
			{
				SetProperty(ref _transactionGroups, value);
			}
		}
		private bool _isValidSearchCriteria;
		/// <summary>
		/// Gets or sets if the search criteria is valid or not.
		/// </summary>
		public bool IsValidSearchCriteria
		{
			get
			{
				return _isValidSearchCriteria;
			}

			set
			{
				SetProperty(ref _isValidSearchCriteria, value);
			}
		}

		/// <summary>
		/// Page index for the current search; Search resets it to 1, LoadMoreTransactionGroups
		/// increments it, and it is decremented when a service call fails.
		/// </summary>
		private int _currentPageNumber;
		/// <summary>
		/// Continuation token for the MX service; cleared on each new search and kept when a
		/// response has no token.
		/// </summary>
		private string _pageToken;
		/// <summary>
		/// Criteria of the active search, built by GetSearchCriteria and also changed by the
		/// validation callbacks ValidateCheckNumbers and ValidateAmounts.
		/// </summary>
		private SearchCriteria _criteria;
		/// <summary>
		/// True while the last page was full (MAX_COUNT or more transactions); it drives
		/// OnCanLoadMore on the non-MX path.
		/// </summary>
		private bool _canLoadMore;
		/// <summary>
		/// The next or last result set
		/// </summary>
		private TransactionList _lastResultSet;
		/// <summary>
		/// Set in InitializeAsync; when false, no transaction gets the check icon or the details
		/// chevron.
		/// </summary>
		private bool _isAccountEligibleForTransactionDetails;

		/// <summary>
		/// True only when the cleansed-transactions feature is on and the account type qualifies;
		/// it selects the transactions service over the account service and enables the view-more
		/// logic.
		/// </summary>
		private bool _isEligibleForMX;
		private bool _isFeatureCleansedTransactionsEnabled;

		private List<string> _tabList;
		/// <summary>
		/// List of tabs for search transactions page
		/// </summary>
		public List<string> TabList
		{
			get
			{
				return _tabList;
			}
			set
			{
				SetProperty(ref _tabList, value);
			}
		}

		private bool _executeTab;
		/// <summary>
		/// Execute selected tab
		/// </summary>
		public bool ExecuteTab
		{
			get
			{
				return _executeTab;
			}
			set
			{
				SetProperty(ref _executeTab, value);
			}
		}

		private bool _isTransactionSearchListEmpty;
		public bool IsTransactionSearchListEmpty
		{
			get
			{
				return _isTransactionSearchListEmpty;
			}
			set
			{
				SetProperty(ref _isTransactionSearchListEmpty, value);
			}
		}
		private bool _searchResultsAdaFocus;
		/// <summary>
		/// Gets or sets a value indicating whether [search results ada focus].
		/// </summary>
		/// <value>
		///   <c>true</c> if [search results ada focus]; otherwise, <c>false</c>.
		/// </value>
		public bool SearchResultsAdaFocus
		{
			get
			{
				return _searchResultsAdaFocus;
			}
			set
			{
				SetProperty(ref _searchResultsAdaFocus, value);
			}
		}

		private bool _isNextBatchAvailable;
		public bool IsNextBatchAvailable
		{
			get
			{
				return _isNextBatchAvailable;
			}
			set
			{
				SetProperty(ref _isNextBatchAvailable, value);
			}
		}

		private bool _canNavigateToTop;
		public bool CanNavigateToTop
		{
			get
			{
				return _canNavigateToTop;
			}
			set
			{
				SetProperty(ref _canNavigateToTop, value);
			}
		}
		private bool _showDownTimeWarning;
		/// <summary>
		/// Gets or sets a value indicating whether [show down time warning].
		/// </summary>
		/// <value>
		///   <c>true</c> if [show down time warning]; otherwise, <c>false</c>.
		/// </value>
		public bool ShowDownTimeWarning
		{
			get
			{
				return _showDownTimeWarning;
			}
			set
			{
				SetProperty(ref _showDownTimeWarning, value);
			}
		}

		/// <summary>
		/// Taken from each MX response that holds transactions and passed back on the next request;
		/// it also decides whether HandleViewMore does anything.
		/// </summary>
		private bool _isRtrSystemAvailable;
		/// <summary>
		/// Set by HandleViewMore when a loaded span of posted transactions covers more than 90
		/// days; it makes OnCanLoadMore stop automatic loading.
		/// </summary>
		private bool _canViewMoreTransactions;
		private bool _enableBackToTop;
		/// <summary>
		/// Copied from the MX response, only when that response holds transactions.
		/// </summary>
		private bool _hasMoreTransactions;
		/// <summary>
		/// Newest posted date of the current window; HandleViewMore moves it to the oldest date
		/// each time a window is closed.
		/// </summary>
		private DateTime _recentTransactionDate;

		#endregion

		#region Commands

		/// <summary>
		/// Gets the TabSelected command.
		/// </summary>
		public ICommand TabSelectionCommand { get; private set; }

		/// <summary>
		/// Gets the LoadMore command.
		/// </summary>
		public ICommand LoadMoreCommand { get; private set; }

		#endregion


		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionsSearchViewModel"/> class.
		/// </summary>
		/// <param name="accountService">The account service.</param>
		/// <param name="languageProvider">The language provider.</param>
		/// <param name="deviceInfoProvider">The device info provider.</param>
		/// <param name="configurationProvider">The configuration provider.</param>
		/// <param name="navigationProvider">The navigation provider.</param>
		/// <param name="session">The session.</param>
		public TransactionsSearchViewModel(IAccountsService accountService, ITransactionsService transactionsService, ILanguageProvider languageProvider, IDeviceInfoProvider deviceInfoProvider, IConfigurationProvider configurationProvider, INavigationProvider navigationProvider, ISession session) : base(session)
		{
			_accountService = accountService;
			_transactionsService = transactionsService;
			_languageProvider = languageProvider;
			_deviceInfoProvider = deviceInfoProvider;
			_configurationProvider = configurationProvider;
			_navigationProvider = navigationProvider;

			// Search runs as an async command, so the page can load without blocking the UI
			// thread.
			SearchCommand = CreateCommandAsync(Search);
			ResetSearchStateCommand = CreateCommand(ResetSearchState);

			SelectListItemCommand = CreateRelayCommandAsync<Transaction>(LoadTransactionDetail);

			// The default search window is 90 days; InitializeAsync widens it to 18 months for
			// MX-eligible accounts.
			MinDate = DateTime.Today.AddDays(-90);
			MaxDate = DateTime.Today;
			_searchType = TransactionSearchType.Date;
			StartCheckNumber = new Validatable<string>();
			EndCheckNumber = new Validatable<string>();
			LowAmount = new Validatable<string>();
			HighAmount = new Validatable<string>();

			FromDate = new Validatable<DateTime>();
			ToDate = new Validatable<DateTime>();
			StartCheckNumberValidatable = new Validatable<ulong>();
			LowAmountValidatable = new Validatable<decimal>();

			// Both dates start at today, so an untouched date search covers a single day and
			// passes the FromDate <= ToDate rule.
			FromDate.Value = MaxDate;
			ToDate.Value = MaxDate;
			PageTitle = _languageProvider["TransactionsSearch_Title"];

			TabList = new List<string>
			{
				_languageProvider["TransactionsSearch_Date"],
				_languageProvider["TransactionsSearch_CheckNumber"],
				_languageProvider["TransactionsSearch_Amount"]
			};
			TabSelectionCommand = CreateRelayCommandAsync<string>(TabSelection);

			IsValidSearchCriteria = true;

			// Rules are attached once here; Validate only adds and removes the comparison rules on
			// the two parsed validatables.
			AddValidationRules();

			LoadMoreCommand = CreateCommand(LoadNextSetOfTransactions, false);
		}

		#endregion
		#region Initialization

		/// <summary>
		/// Accepts only an Account parameter; any other value returns a generic error alert and
		/// leaves _account null, so searching would then fail when it reads _account.
		/// </summary>
		public override async Task<Alert> InitializeAsync(object parameter)
		{
			await base.InitializeAsync(parameter);

			if (parameter is Account account)
			{
				_account = account;

				// Must be set before the eligibility check below, because
				// GetAccountEligibilityForTransactionDetails reads this flag to decide whether
				// Visa accounts qualify.
				_isFeatureCleansedTransactionsEnabled = _configurationProvider.IsFeatureAvailable(Feature.CleansedTransactions);
				_isAccountEligibleForTransactionDetails = _configurationProvider.IsFeatureAvailable(Feature.TransactionDetails) && GetAccountEligibilityForTransactionDetails();

				// The MX path needs the cleansed-transactions feature and an eligible account; the
				// transaction-details feature flag plays no part here.
				_isEligibleForMX = _isFeatureCleansedTransactionsEnabled && GetAccountEligibilityForTransactionDetails();

				AnalyticsServiceProvider.TrackStateForPageLoad(
							page: "mob|accounts|search date",
							category: "accountDetail",
							subChannel: "search");

				if (_isEligibleForMX)
				{
					MinDate = DateTime.Today.AddMonths(-18);
				}

				return await Task.FromResult<Alert>(null);
			}

			// Returned when the parameter is not an Account, so the caller can show the error
			// instead of an unusable search page.
			return await Task.FromResult<Alert>(new Alert
			{
				AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
				Message = _languageProvider["TransactionSearch_GenericError"],
				Title = _languageProvider["Error_Title"]
			});
		}
		/// <summary>
		/// Passed to the detail page navigation so the page-load analytics state is tracked again
		/// on return.
		/// </summary>
		private void OnBackToPageLoad()
		{
			AnalyticsServiceProvider.TrackStateForPageLoad(
						page: "mob|accounts|search date",
						category: "accountDetail",
						subChannel: "search");
		}

		#endregion

		#region Private Members

		private readonly INavigationProvider _navigationProvider;
		private readonly IConfigurationProvider _configurationProvider;
		private readonly IAccountsService _accountService;
		private readonly ITransactionsService _transactionsService;
		private readonly ILanguageProvider _languageProvider;
		private readonly IDeviceInfoProvider _deviceInfoProvider;

		#endregion

		#region Public Methods

		/// <summary>
		/// Resets the state of the search.
		/// </summary>
		public void ResetSearchState()
		{
			// Clears the messages on the raw fields and on the two parsed validatables, so errors
			// from an earlier search type do not remain.
			StartCheckNumber.Errors.Clear();
			EndCheckNumber.Errors.Clear();
			LowAmount.Errors.Clear();
			HighAmount.Errors.Clear();
			FromDate.Errors.Clear();
			ToDate.Errors.Clear();
			StartCheckNumberValidatable.Errors.Clear();
			LowAmountValidatable.Errors.Clear();

			// Marks every field valid again so the view drops error styling until the next
			// Validate.
			StartCheckNumber.IsValid = true;
			EndCheckNumber.IsValid = true;
			LowAmount.IsValid = true;
			HighAmount.IsValid = true;
			FromDate.IsValid = true;
			ToDate.IsValid = true;
			StartCheckNumberValidatable.IsValid = true;
			LowAmountValidatable.IsValid = true;

			IsValidSearchCriteria = true;
			ErrorText = string.Empty;
			SearchResultsAdaFocus = false;
		}

		/// <summary>
		/// Results are only replaced when validation passes; an invalid search leaves the earlier
		/// TransactionGroups in place and shows ErrorText.
		/// </summary>
		public async Task Search()
		{
			IsTransactionSearchListEmpty = false;
			// Paging and view-more flags go back to the defaults for a first page, because the
			// collection's OnCanLoadMore reads them.
			_currentPageNumber = 1;
			_canLoadMore = true;
			_canViewMoreTransactions = false;
			ShowDownTimeWarning = false;
			_enableBackToTop = false;
			IsNextBatchAvailable = false;
			CanNavigateToTop = false;

			// Cleared so the first page of a new search is never mistaken for a repeat of the last
			// one in GetTransactionGroups.
			_lastResultSet = null;
			// The criteria must exist before Validate, because the rule callbacks write default
			// low-amount and start-check values into _criteria.
			_criteria = GetSearchCriteria();
			IsValidSearchCriteria = Validate();
			if (IsValidSearchCriteria)
			{
				// A fresh collection per search drops the old results and the old paging hooks at
				// once.
				TransactionGroups = new InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>
				{
					OnLoadMore = LoadMoreTransactionGroups,
					OnCanLoadMore = () =>
					{
						// On the MX path, a closed date window stops automatic loading and shows
						// the next-batch and back-to-top controls in its place.
						if (_isEligibleForMX)
						{
							if (_canViewMoreTransactions)
							{
								IsNextBatchAvailable = CanNavigateToTop = true;
								return false;
							}
							else
							{
								// Back-to-top shows only after a window was closed once and there
								// is nothing more to scroll into.
								CanNavigateToTop = _enableBackToTop && (!_canLoadMore || !_hasMoreTransactions);
								return _canLoadMore && _hasMoreTransactions;
							}
						}
						// The non-MX path keeps loading while the last page was full.
						return _canLoadMore;
					}
				};
				// The token must be cleared before page one, or the MX service would receive the
				// previous search's continuation point.
				_pageToken = null;
				// GetTransactionGroups can throw on service errors; Search does not catch them.
				var transactionGroups = await GetTransactionGroups(1);
				if (transactionGroups != null && transactionGroups.Count > 0)
				{
					TransactionGroups.AddRange(transactionGroups);
					SearchCompleted?.Invoke(this, EventArgs.Empty);
				}
				else
				{
					// An empty or repeated first page turns off all paging and warning controls
					// and flags the list as empty for the view.
					_canLoadMore = false;
					IsNextBatchAvailable = false;
					CanNavigateToTop = false;
					ShowDownTimeWarning = false;
					IsTransactionSearchListEmpty = true;
				}
				SearchResultsAdaFocus = true;
			}

		}


		/// <summary>
		/// Fetches one page, updates the paging flags and turns the transactions into date groups;
		/// it returns null when nothing new came back.
		/// </summary>
		private async Task<InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>> GetTransactionGroups(int pageNumber)
		{
			TransactionList result = null;
			var serviceCall = new ServiceMethod(async () =>
			{
				// MX accounts use the paged transactions service with _currentPageNumber and
				// _pageToken; other accounts use the account service with the pageNumber argument.
				if(_isEligibleForMX)
				{
					// GPR product accounts are queried by their NW alias id, all other subtypes by
					// AccountAliasId.
					var resultObject = await _transactionsService.GetTransactions(accountAliasId: _account.NolbAccountSubType != AccountSubType.GprProduct ? _account.AccountAliasId : _account.NWAccountAliasId,
																					type: _account.NolbAccountType,
																					subType: _account.NolbAccountSubType,
																					bankType: _account.BankNumber,
																					pageNumber: _currentPageNumber,
																					pageToken: _pageToken,
																					pageSize: MAX_COUNT,
																					isRtrSystemAvailable: _isRtrSystemAvailable,
																					tSysAccountId: _account.TsysAccountId,
																					tSysCustomerId: _account.TsysCustomerId,
																					isAccountDetailsRequired: false,
																					criteria: _criteria,
																					cardRelationshipType: _account.CreditCardRelationshipType.ToString()) ;
					// A response with no token keeps the current one instead of resetting the
					// paging position.
					_pageToken = resultObject?.PageToken ?? _pageToken;
					result = resultObject?.Transactions;
					// Flags are updated only from pages that hold transactions, so an empty
					// response leaves _hasMoreTransactions and _isRtrSystemAvailable as they were.
					if(result?.Transactions?.Count > 0)
					{
						_hasMoreTransactions = resultObject.HasMoreTransactions;
						_isRtrSystemAvailable = resultObject.IsRtrSystemAvailable;
					}
				}
				else
				{
					result = await _accountService.SearchTransactions(_account, _criteria, pageNumber);
				}
				
				return result;
			});

			try
			{
				await InvokeMethod(serviceCall);
			}
			catch (Exception ex) when (ex is ServiceException || ex is ServiceUnavailableException)
			{
				// Rolls back the page increment made by LoadMoreTransactionGroups, so a retry asks
				// for the same page again; page 1 is never decremented.
				if (_currentPageNumber > 1)
				{
					_currentPageNumber--;
				}
				throw ex;
			}

			// A result equal to the last one counts as no new data and falls through to the end,
			// which stops further loading.
			if (result != null && (!result.Equals(_lastResultSet)))
			{
				_lastResultSet = result;
				// For example, 7 transactions sets _canLoadMore to false, while 10 or more keeps
				// it true.
				_canLoadMore = result.Transactions.Count >= MAX_COUNT;
				if (_isEligibleForMX)
				{
					HandleViewMore(result.Transactions);
					// With the real-time system up, the next-batch and back-to-top controls are
					// hidden until HandleViewMore closes a window.
					if (_isRtrSystemAvailable)
					{
						if (!_canViewMoreTransactions)
						{
							CanNavigateToTop = IsNextBatchAvailable = false;
						}
					}
					else { 
						// Without the real-time system, view-more is off and the downtime warning
						// shows once there is no more to load.
						IsNextBatchAvailable = _canViewMoreTransactions = false;
						ShowDownTimeWarning = !_canLoadMore || !_hasMoreTransactions;
					}
				}
				
				// Pending transactions share one group keyed by the status text, and the rest are
				// grouped by their Date string, so a page with two pending and three posted items
				// on one day gives two groups.
				var groupByDate = result.Transactions.GroupBy(p => (p.TransStatus.Equals(TransactionStatus.PENDING)) ? p.TransStatus.ToString() : p.Date,
					(key, g) => new
					{
						transactionDate = key,
						transactions = g.ToList()
					});

				var transactionGroups = new InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>();

				foreach (var group in groupByDate)
				{
					var transactionGroup = new TransactionsViewModel.TransactionGroup
					{
						TransactionDate = group.transactionDate
					};
					group.transactions.ForEach(x =>
					{
						// Both flags depend on the account-level eligibility first, so an
						// ineligible account shows neither icon nor details for any transaction.
						x.IsCheckTransactionType = _isAccountEligibleForTransactionDetails
													&& GetTransactionEligibilityForCheckIcon(x);
						x.IsTransactionEligibleToShowDetails = _isAccountEligibleForTransactionDetails 
													&& GetTransactionEligibilityForDetails(x);
						x.UpdateChevronAutomationId();
						// Eligible rows get extra accessibility text announcing that more
						// information is available.
						x.TransactionAda = x.IsTransactionEligibleToShowDetails ? $"{x.TransactionAda} {_languageProvider["Transactions_ViewMoreInfo_Ada"]}" : x.TransactionAda;
					});
					transactionGroup.AddRange(group.transactions);
					transactionGroups.Add(transactionGroup);
				}

				return transactionGroups;
			}
			// Reached on null or repeated results, so the collection stops asking for more pages.
			_canLoadMore = false;
			return null;
		}

		/// <summary>
		/// Loads the next page and merges it into the groups already shown; it returns only groups
		/// whose date is new, or null on any exception.
		/// </summary>
		private async Task<IEnumerable<TransactionsViewModel.TransactionGroup>> LoadMoreTransactionGroups()
		{
			try
			{
				// The page number is raised before the call; GetTransactionGroups lowers it again
				// on service failure.
				var transactionGroups = await GetTransactionGroups(++_currentPageNumber);

				if (transactionGroups?.Count > 0)
				{
					// The index advances only when nothing is removed, so no group is skipped
					// after RemoveAt shifts the list.
					for (int i = 0; i < transactionGroups.Count;)
					{
						var newTransactionGroup = transactionGroups[i];
						// For example, if PENDING and date A are shown and the new page holds date
						// A and date B, date A's items join the existing group and only date B is
						// returned.
						var existingGroup = TransactionGroups.FirstOrDefault(p => p.TransactionDate == newTransactionGroup.TransactionDate);
						if (existingGroup != null)
						{
							existingGroup.AddRange(newTransactionGroup);
							// When the MX page holds a single group, the merged group is written
							// back at its own index so the collection's indexer setter runs for
							// that slot.
							if(_isEligibleForMX && transactionGroups.Count == 1)
							{
								TransactionGroups[TransactionGroups.IndexOf(existingGroup)] = existingGroup;
							}
							transactionGroups.RemoveAt(i);
						}
						else
						{
							i++;
						}
					}
				}
				else
				{
					// An empty page stops both automatic loading and the next-batch control.
					_canLoadMore = false;
					IsNextBatchAvailable = _canViewMoreTransactions = false;
				}

				return transactionGroups;
			}
			catch (Exception)
			{
				// Any failure, including a service error rethrown by GetTransactionGroups, ends
				// this load quietly with no new groups.
				return null;
			}
		}

		/// <summary>
		/// Builds the request for the selected search type and normalises zero amounts before
		/// Validate sees them.
		/// </summary>
		private SearchCriteria GetSearchCriteria()
		{
			// Clearing earlier errors here means every search starts validation from a clean
			// state.
			ResetSearchState();

			var criteria = new SearchCriteria
			{
				AccountAliasId = _account.AccountAliasId,
				SearchType = SearchType,
				AccountNumber = _account.AccountAliasId,
				GprAccountNumber = _account.AccountAliasId,
				AccountId = _account.AccountAliasId,
				AccountType = _account.NolbAccountType,
				AccountSubType = _account.NolbAccountSubType,
				AccountTypeCode = _account.Type,
				AppId = _deviceInfoProvider.AppId,
				Channel = _deviceInfoProvider.Channel,
				MaxTransactions = 50,
				AppVersion = _deviceInfoProvider.AppVersion,
				BankNumber = _account.BankNumber,
				ChannelId = "rmb",
				CompanyId = _account.CompanyId,
				Platform = _deviceInfoProvider.DeviceType
			};

			// A high amount of "0" becomes empty, so HighAmount's required rule then rejects it.
			if (!string.IsNullOrEmpty(HighAmount.Value) && HighAmount.Value.Equals("0"))
			{
				HighAmount.Value = string.Empty;
			}

			// A low amount of "0" becomes MIN_AMOUNT, and that value goes into the criteria below.
			if (!string.IsNullOrEmpty(LowAmount.Value) && LowAmount.Value.Equals("0"))
			{
				LowAmount.Value = MIN_AMOUNT;
			}

			switch (SearchType)
			{
				case TransactionSearchType.Amount:
					criteria.LowAmount = LowAmount.Value;
					criteria.HighAmount = HighAmount.Value;
					break;
				case TransactionSearchType.Date:
					criteria.FromDate = FromDate.Value;
					criteria.ToDate = ToDate.Value;
					break;
				case TransactionSearchType.CheckNumber:
					criteria.StartCheckNumber = StartCheckNumber.Value;
					criteria.EndCheckNumber = EndCheckNumber.Value;
					break;
			}
			return criteria;
		}

		/// <summary>
		/// The start-check-number and low-amount rules carry code 1 and a callback that fills in a
		/// default; the end and high fields are required and must be ulong or decimal text.
		/// </summary>
		private void AddValidationRules()
		{
			// The callback ValidateCheckNumbers writes MIN_CHECK_NUMBER into the field and into
			// _criteria.
			StartCheckNumber.Validations.Add(new IsNotNullOrEmptyRule<string>
			{
				ValidationMessage = "$",
				Code = 1,
				Callback = ValidateCheckNumbers
			});
			EndCheckNumber.Validations.Add(new IsNotNullOrEmptyRule<string>
			{
				ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_EndCheckNumberRequired"],
			});
			EndCheckNumber.Validations.Add(new ValidTypeRule<string>
			{
				ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_InvalidEndCheckNumber"],
				Type = DataType.ULong
			});

			LowAmount.Validations.Add(new IsNotNullOrEmptyRule<string>
			{
				ValidationMessage = "$",
				Code = 1,
				Callback = ValidateAmounts
			});

			HighAmount.Validations.Add(new IsNotNullOrEmptyRule<string>
			{
				ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_HighAmountRequired"]
			});
			HighAmount.Validations.Add(new ValidTypeRule<string>
			{
				ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_InvalidHighAmount"],
				Type = DataType.Decimal
			});

			// Compares FromDate with ToDate, so a from date later than the to date fails
			// validation.
			FromDate.Validations.Add(new CompareRule<DateTime>(FromDate, ToDate, ComparisonType.LessThanOrEqualTo)
			{
				ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_MinMaxDate"]
			});
		}

		/// <summary>
		/// Validates only the fields of the selected search type and sets ErrorText to the first
		/// message it finds; it relies on GetSearchCriteria having set _criteria.
		/// </summary>
		public bool Validate()
		{
			if (SearchType == TransactionSearchType.CheckNumber)
			{
				StartCheckNumber.Validate();
				EndCheckNumber.Validate();
				if (EndCheckNumber.IsValid)
				{
					// The comparison rules are rebuilt on each call from the current values;
					// without this removal they would pile up across searches.
					if (StartCheckNumberValidatable.Validations.Count > 0)
					{
						StartCheckNumberValidatable.Validations.RemoveRange(0, StartCheckNumberValidatable.Validations.Count);
					}
					// Need ulong types for comparison
					if (!ulong.TryParse(StartCheckNumber.Value, out _))
					{
						ErrorText = _languageProvider["TransactionsSearch_InvalidCriteria_ReviewCheckNumbers"];
						return false;
					}
					// Parsing EndCheckNumber relies on it having passed its required and ulong
					// rules above.
					StartCheckNumberValidatable.Value = ulong.Parse(StartCheckNumber.Value);
					// For example, a start of 120 and an end of 100 fails the rule and shows the
					// review-check-numbers message.
					StartCheckNumberValidatable.Validations.Add(new CompareRule<ulong>(new Validatable<ulong>() { Value = ulong.Parse(StartCheckNumber.Value) }, new Validatable<ulong>() { Value = ulong.Parse(EndCheckNumber.Value) }, ComparisonType.LessThanOrEqualTo) { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_ReviewCheckNumbers"] }) ;
					StartCheckNumberValidatable.Validate();
					ErrorText = StartCheckNumberValidatable.Error;
					return _startCheckNumberValidatable.IsValid;
				}
				else
				{
					ErrorText = EndCheckNumber.Error;
					return false;
				}
			}
			else if (SearchType == TransactionSearchType.Amount)
			{
				LowAmount.Validate();
				HighAmount.Validate();
				if (HighAmount.IsValid)
				{
					// As with check numbers, old comparison rules are removed before new ones are
					// added from the current text.
					if (LowAmountValidatable.Validations.Count > 0)
					{
						LowAmountValidatable.Validations.RemoveRange(0, LowAmountValidatable.Validations.Count);
					}
					// Need decimal types for comparison
					if (!decimal.TryParse(LowAmount.Value, out _))
					{
						ErrorText = _languageProvider["TransactionsSearch_InvalidCriteria_MinMaxAmount"];
						return false;
					}
					LowAmountValidatable.Value = decimal.Parse(LowAmount.Value);
					// Low must not exceed high, compared as decimals.
					LowAmountValidatable.Validations.Add(new CompareRule<decimal>(new Validatable<decimal>() { Value = decimal.Parse(LowAmount.Value) }, new Validatable<decimal>() { Value = decimal.Parse(HighAmount.Value) }, ComparisonType.LessThanOrEqualTo) { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_MinMaxAmount"] });
					// High must be at least MIN_AMOUNT; for example, low 0.001 and high 0.005 pass
					// the first rule but fail this one.
					LowAmountValidatable.Validations.Add(new CompareRule<decimal>(new Validatable<decimal>() { Value = decimal.Parse(MIN_AMOUNT) }, new Validatable<decimal>() { Value = decimal.Parse(HighAmount.Value) }, ComparisonType.LessThanOrEqualTo) { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_HighAmountLessThanOne"] });
					LowAmountValidatable.Validate();
					ErrorText = LowAmountValidatable.Error;
					return LowAmountValidatable.IsValid;
				}
				else
				{
					ErrorText = HighAmount.Error;
					return false;
				}
			}
			else
			{
				// Date search has a single rule; ToDate's own errors are never checked here.
				FromDate.Validate();
				ErrorText = FromDate.Error;
				return FromDate.IsValid;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Callback of the start-check-number rule; it substitutes MIN_CHECK_NUMBER, marks the
		/// field valid and reports success.
		/// </summary>
		private bool ValidateCheckNumbers()
		{
			StartCheckNumber.IsValid = true;
			StartCheckNumber.Value = MIN_CHECK_NUMBER;
			_criteria.StartCheckNumber = MIN_CHECK_NUMBER;
			return true;
		}

		/// <summary>
		/// Callback of the low-amount rule; it substitutes MIN_AMOUNT in both the field and
		/// _criteria, marks the field valid and reports success.
		/// </summary>
		private bool ValidateAmounts()
		{
			LowAmount.IsValid = true;
			LowAmount.Value = MIN_AMOUNT;
			_criteria.LowAmount = MIN_AMOUNT;
			return true;
		}

		/// <summary>
		/// Opens the detail page only for transactions flagged eligible in GetTransactionGroups;
		/// null or ineligible taps do nothing.
		/// </summary>
		private async Task LoadTransactionDetail(Transaction transaction)
		{
			if(transaction?.IsTransactionEligibleToShowDetails == true)
			{
				await _navigationProvider.PushToAsync<TransactionDetailViewModel, TransactionDetailModel>(new TransactionDetailModel
				{
					CurrentAccount = _account,
					CurrentTransaction = transaction,
					IsFromTransactionsSearchPage = true
				}, OnBackToPageLoad);
			}
		}
		/// <summary>
		/// Checking, savings and money-market accounts qualify; Visa accounts qualify as well when
		/// both cleansed-transactions features are on.
		/// </summary>
		private bool GetAccountEligibilityForTransactionDetails()
		{
			var checkingAccountType = _account.NolbAccountType == AccountType.Checking 
												|| _account.NolbAccountType == AccountType.Savings 
												|| _account.NolbAccountSubType == AccountSubType.MoneyMarket;
			if (_isFeatureCleansedTransactionsEnabled)
			{
					return checkingAccountType
					|| (_configurationProvider.IsFeatureAvailable(Feature.CleansedTransactionsCreditCard) && _account.NolbAccountType == AccountType.Visa);
			}
			return checkingAccountType;
		}
		
		/// <summary>
		/// True only for posted transactions whose type is CHECK or DEPOSIT, compared without
		/// regard to case.
		/// </summary>
		private bool GetTransactionEligibilityForCheckIcon(Transaction transaction)
		{
			if (transaction.TransactionType != null && (transaction.TransactionType.Equals("CHECK", StringComparison.InvariantCultureIgnoreCase)
				|| transaction.TransactionType.Equals("DEPOSIT", StringComparison.InvariantCultureIgnoreCase)))
			{
					return (transaction.TransStatus == TransactionStatus.POSTED);
			}
			return false;
		}

		/// <summary>
		/// MX accounts allow details for every posted transaction; other accounts use the check and
		/// deposit rule.
		/// </summary>
		private bool GetTransactionEligibilityForDetails(Transaction transaction)
		{
			if(_isEligibleForMX)
			{
				return transaction.TransStatus == TransactionStatus.POSTED;
			}
			return GetTransactionEligibilityForCheckIcon(transaction);
		}

		/// <summary>
		/// Ignores which tab was chosen and only sets ExecuteTab to true, on a thread-pool thread
		/// via Task.Run.
		/// </summary>
		private async Task TabSelection(string selectedTab)
		{
			await Task.Run(() =>
			{
				ExecuteTab = true;
			});
		}

		/// <summary>
		/// Splits MX results into windows of about 90 days of posted transactions, ending automatic
		/// loading at each window boundary.
		/// </summary>
		private void HandleViewMore(IList<Transaction> transactions)
		{
			_canViewMoreTransactions = false;
			if(_isRtrSystemAvailable)
			{
				var postedTransactions = transactions.Where(t => t.TransStatus.Equals(TransactionStatus.POSTED));
				// The window anchor is the newest posted date of the first page, or of any page
				// while it is still unset.
				if (_currentPageNumber == 1 || _recentTransactionDate == DateTime.MinValue)
				{
					DateTime.TryParse(postedTransactions?.FirstOrDefault()?.Date, out _recentTransactionDate);
				}
				// A Date string that cannot be parsed yields DateTime.MinValue.
				DateTime.TryParse(postedTransactions?.LastOrDefault()?.Date, out DateTime oldestTransactionDate);
				if (_hasMoreTransactions)
				{
					// For example, a newest posted date 100 days after the oldest gives 100, which
					// is over 90, so the window closes and the anchor moves to the oldest date.
					int daysBetween = (_recentTransactionDate - oldestTransactionDate).Days;
					if(daysBetween > 90)
					{
						_recentTransactionDate = oldestTransactionDate;
						_canViewMoreTransactions = _enableBackToTop = true;
					}
				}
			}
		}

		/// <summary>
		/// Handler of LoadMoreCommand; unlike the OnLoadMore path, it appends the returned groups
		/// to TransactionGroups itself.
		/// </summary>
		private async void LoadNextSetOfTransactions()
		{
			var transactionGroups = await LoadMoreTransactionGroups();
			if (transactionGroups != null && transactionGroups.Count() > 0)
			{
				TransactionGroups.AddRange(transactionGroups);
			}
		}
		#endregion
	}

}
