/*
 * Runs the account transactions screen. InitializeAsync takes a TransactionsData, copies the
 * account's balance, credit and due figures into bindable properties, builds the tab list and
 * quick links, and loads the first page of transactions. There are two loading paths. When a
 * transaction microservice feature applies to the account, LoadTransactions and
 * GetNextSetOfTransactions page with a token and merge into TransactionGroups. Otherwise
 * GetTransactionGroups and LoadMoreTransactionGroups page by number. Both paths group transactions
 * by date and share one set of paging fields, which decides when scrolling stops and which
 * indicators show. TabSelection parks the transaction list while another tab is shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Extended;

using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.TransactionImages;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.CardHub;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Obvetra;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Cards;
using PeltaLio.Shared.ViewModels.TermIt;
using PeltaLio.Shared.Views.Accounts;

namespace PeltaLio.Shared.ViewModels.Accounts
{
	/// <summary>
	/// Bound by the transactions page. Most members read _currentAccount without a null check, so
	/// InitializeAsync must run with a TransactionsData before they are used.
	/// </summary>
	public class TransactionsViewModel : BaseViewModel
	{
		/// <summary>
		/// Number of transactions asked for per request. On the page-number path, a first page of
		/// exactly this many is what allows more pages to load. Responses longer than this are
		/// trimmed to a multiple of it.
		/// </summary>
		private const int PAGE_SIZE = 25;
		private readonly IAccountsService _accountService;
		private readonly ITransactionsService _transactionsService;
		private readonly INavigationProvider _navigationProvider;
		private readonly ILanguageProvider _languageProvider;
		/// <summary>
		/// Static, so it is shared by every instance. It becomes true once any instance has
		/// subscribed to the statements focus message.
		/// </summary>
		private static bool _lockCheck;
		/// <summary>
		/// Holds the newest instance that subscribed, so the next instance can unsubscribe it.
		/// Being weak, it does not keep that instance alive.
		/// </summary>
		private static WeakReference<TransactionsViewModel> _subscriber;
		private readonly IDeviceInfoProvider _deviceInfoProvider;
		private readonly ICryptoProvider _cryptoProvider;
		private readonly ICardService _cardService;
		private readonly IReportingService _reportingService;
		private readonly ICardHubService _cardHubService;
		private readonly IConfigurationProvider _configurationProvider;
		private readonly IModuleAvailabilityProvider _moduleAvailabilityProvider;
		private readonly ICardHubProvider _cardHubProvider;
		private readonly IAlertProvider _alertProvider;
		/// <summary>
		/// The three tab captions are read from the language provider once. TabSelection finds the
		/// chosen tab by comparing its Name to these exact strings.
		/// </summary>
		private readonly string _statementTabText;
		private readonly string _transactionTabText;
		private readonly string _termItTabText;

		private Account _currentAccount;
		private InfiniteScrollCollection<TransactionGroup> _transactionGroups;
		/// <summary>
		/// These hold the transaction list and its empty flag while the statements or term-it tab
		/// is showing. TabSelection puts them back when the transactions tab returns.
		/// </summary>
		private InfiniteScrollCollection<TransactionGroup> _tempTransactionGroups;
		private bool _tempIsTransactionListEmpty;

		private bool _isDueVisible;
		private bool _isTermItEligible;
		private bool _isMobileStatementFeatureEnabled;
		private bool _isAvailableCreditVisible;
		private string _dueDate;
		private string _minimumPayment;
		private string _availableCreditAmount;
		private string _availableCreditTitle;
		private string _displayAmount;
		private bool _isNegativeBalance;
		private string _displayAmountTitle;

		/// <summary>
		/// The page that was last asked for, starting at 1. It is raised before each request and
		/// lowered again when a request throws, so a retry asks for the same page.
		/// </summary>
		private int _currentPageNumber = 0;
		/// <summary>
		/// The continuation token from the last response. A response with no token keeps the
		/// previous one.
		/// </summary>
		private string _pageToken;
		private int? _totalNumberOfPages;
		/// <summary>
		/// Used only on the page-number path. It stays true only while the last page came back
		/// full.
		/// </summary>
		private bool _canLoadMore;
		/// <summary>
		/// GetTransactionGroups compares each result with this one and skips regrouping when they
		/// are equal.
		/// </summary>
		private TransactionList _lastResultSet;
		private bool _isTransactionListEmpty;
		private bool _isAllTransactionsRunningBalanceOn;
		private bool _isPendingTransactionsRunningBalanceOn;
		private bool _showTransaction;
		private bool _showTermItTab;
		private bool _showStatementsTab;
		private string _availableCreditAmountAda;
		private string _dueDateAda;
		private bool _isCardLinkLendingEligible;
		private string _minimumPaymentAda;
		private bool _isAccountEligibleForTransactionDetails;
		private bool _isSearchAvailable;
		private List<string> _tabList;
		private int _selectedTabIndex;
		private bool _executeTab;
		private double _requiredHeight;
		private ObservableCollection<QuickLink> _quickLinks;
		private bool _isQuickLinksFeatureOn;
		private bool _isCardHubFeatureAvailable;
		private bool _isAccountDetailsRequired;
		private bool _isNextBatchAvailable;
		private bool _canNavigateToTop;
		private bool _showDowntimeWarning;
		private bool _isRtrSystemAvailable;
		/// <summary>
		/// Set by HandleViewMore when the posted transactions loaded so far span more than 90 days.
		/// While it is true, infinite scroll stops and the next-batch and back-to-top controls
		/// show.
		/// </summary>
		private bool _canViewMoreTransactions;
		private bool _enableBackToTop;
		/// <summary>
		/// Set once the token-based path loaded the first page. LoadNextSetOfTransactions uses it
		/// to pick the same path for later pages.
		/// </summary>
		private bool _shouldLoadBorrowTransactions;
		private bool _hasMoreTransactions;
		/// <summary>
		/// The newest posted date of the current window. HandleViewMore moves it back to the oldest
		/// date each time a 90-day window is passed.
		/// </summary>
		private DateTime _recentTransactionDate;
		private string _availableBalanceAda;
		private bool _focusStatementTab;
		private ISession _session;
		private bool _contentTitleVisibility;
		private int _heightRequestValue;
		private bool _showTransactionFooter;
		private string _searchADA;

		/// <summary>
		/// Stores the services, creates the commands and starts the tab list with only the
		/// transactions tab. RegisterMessagingEvents runs last, so the newest instance takes over
		/// the statements focus message.
		/// </summary>
		public TransactionsViewModel(
			IAccountsService accountService,
			ITransactionsService transactionsService,
			INavigationProvider navigationProvider,
			ILanguageProvider languageProvider,
			IDeviceInfoProvider deviceInfoProvider,
			ICryptoProvider cryptoProvider,
			ICardService cardService,
			IReportingService reportingService,
			ICardHubService cardHubService,
            ISession session,
			IConfigurationProvider configurationProvider,
			ICardHubProvider cardHubProvider,
			IAlertProvider alertProvider,
			IModuleAvailabilityProvider moduleAvailabilityProvider,
			IStorageProvider storageProvider,
			IObvetraProvider obvetraProvider
		) : base(
				session,
				reportingService,
				deviceInfoProvider,
				cryptoProvider,
				alertProvider,
				storageProvider,
				languageProvider,
				configurationProvider,
				obvetraProvider)
		{
            IsBGCardVisible = false;
            _accountService = accountService;
			_transactionsService = transactionsService;
			_navigationProvider = navigationProvider;
			_languageProvider = languageProvider;
			_deviceInfoProvider = deviceInfoProvider;
			_cryptoProvider = cryptoProvider;
			_cardService = cardService;
			_cardHubService = cardHubService;
            _session = session;
			_reportingService = reportingService;
			_configurationProvider = configurationProvider;
			_cardHubProvider = cardHubProvider;
			_moduleAvailabilityProvider = moduleAvailabilityProvider;
			_alertProvider = alertProvider;
			ShowTransaction = true;
			TransactionsSearchCommand = CreateCommandAsync(TransactionsSearch);
			SelectListItemCommand = CreateRelayCommandAsync<Models.Transaction>(LoadTransactionDetail);
			TabSelectionCommand = CreateRelayCommandAsync<object>(TabSelection);
			TapCommand = CreateRelayCommandAsync<string>(QuickLinksTap);
			// LoadNextSetOfTransactions is async void, so this command returns before the next
			// page arrives.
			LoadMoreCommand = CreateCommand(LoadNextSetOfTransactions, false);
			GraceOverdraftLearnMoreCommand = CreateCommandAsync(LoadOverdraftGrace);

			_statementTabText = languageProvider["ViewStatements_TabName"];
			_transactionTabText = languageProvider["TransactionsPageTransactions"];
			_termItTabText = languageProvider["TermIt"];
			// The transactions tab is always at index 0. InitializeAsync appends statements and
			// then term-it, and its SelectedTabIndex adjustment relies on that order.
			TabList = new List<string> { _transactionTabText };
			RegisterMessagingEvents();
		}

		public string AvailableCreditAmountAda
		{
			get => _availableCreditAmountAda;
			set => SetProperty(ref _availableCreditAmountAda, value);
		}

		public string DueDateAda
		{
			get => _dueDateAda;
			set => SetProperty(ref _dueDateAda, value);
		}

		public string MinimumPaymentAda
		{
			get => _minimumPaymentAda;
			set => SetProperty(ref _minimumPaymentAda, value);
		}

		public string AvailableBalanceAda
		{
			get => _availableBalanceAda;
			set => SetProperty(ref _availableBalanceAda, value);
		}

		public string DisplayAmountTitle 
		{ 
			get => _displayAmountTitle; 
			set => SetProperty(ref _displayAmountTitle, value); 
		}

		/// <summary>
		/// The setter also rebuilds AvailableBalanceAda from DisplayAmountTitle and
		/// DisplayAmountAda, so the title must be set first, as InitializeAsync does. For example,
		/// a title of "Available" with "-$12.00" gives "Available negative $12.00".
		/// </summary>
		public string DisplayAmount
		{
			get => _displayAmount;
			set
			{
				SetProperty(ref _displayAmount, value);
				AvailableBalanceAda = $"{DisplayAmountTitle} {DisplayAmountAda}";
			}
		}

		public bool IsNegativeBalance
		{
			get => _isNegativeBalance;
			set => SetProperty(ref _isNegativeBalance, value);
		}

		public string AvailableCreditTitle
		{
			get => _availableCreditTitle;
			set => SetProperty(ref _availableCreditTitle, value);
		}

		/// <summary>
		/// The spoken form puts the localized credit label first and turns every minus sign into
		/// "negative ". A null amount leaves only the label and a space.
		/// </summary>
		public string AvailableCreditAmount 
		{ 
			get => _availableCreditAmount; 
			set
			{
				SetProperty(ref _availableCreditAmount, value);
				AvailableCreditAmountAda = _languageProvider["AvailableCreditLabel"] + " " + AvailableCreditAmount?.Replace("-", "negative ");
			}
		}

		public InfiniteScrollCollection<TransactionGroup> TransactionGroups
		{
			get => _transactionGroups;
			set => SetProperty(ref _transactionGroups, value);
		}

		public bool IsDueVisible
		{
			get => _isDueVisible;
			set => SetProperty(ref _isDueVisible, value);
		}

		public bool FocusStatementTab
		{
			get => _focusStatementTab;
			set => SetProperty(ref _focusStatementTab, value);
		}

		public bool IsTermItEligible
		{
			get => _isTermItEligible;
			set => SetProperty(ref _isTermItEligible, value);
		}

		public bool IsMobileStatementFeatureEnabled
		{
			get => _isMobileStatementFeatureEnabled;
			set => SetProperty(ref _isMobileStatementFeatureEnabled, value);
		}

		public bool IsAvailableCreditVisible
		{
			get => _isAvailableCreditVisible;
			set => SetProperty(ref _isAvailableCreditVisible, value);
		}

		public bool IsSearchAvailable
		{
			get => _isSearchAvailable;
			set => SetProperty(ref _isSearchAvailable, value);
		}

		/// <summary>
		/// Any value containing "1901" is stored as "N/A" and spoken with the localized
		/// NotAvailable text. DueDateAda is rebuilt on every set, including the empty string that
		/// GetNextSetOfTransactions passes for a missing date.
		/// </summary>
		public string DueDate 
		{ 
			get => _dueDate;
			set
            {
				if (value.Contains("1901"))
                {
					SetProperty(ref _dueDate, "N/A");
				}
				else
                {
					SetProperty(ref _dueDate, value);
				}
				
				DueDateAda = _languageProvider["TransactionsPageDueDate"] + " " + (_dueDate.Equals("N/A") ? _languageProvider["NotAvailable"] : _dueDate);
			}
		}
		
		public string MinimumPayment 
		{ 
			get => _minimumPayment;
			set
            {
				// MinimumPaymentAda is rebuilt on every set, so the spoken text always follows the
				// shown amount.
				SetProperty(ref _minimumPayment, value);
				MinimumPaymentAda = _languageProvider["TransactionsPageMinimumPayment"] + " " + _minimumPayment;
			}
		}
		
		/// <summary>
		/// Replaces every "-" in the amount, not only a leading one. A null amount gives null.
		/// </summary>
		public string DisplayAmountAda => DisplayAmount?.Replace("-", "negative ");

		public bool IsTransactionListEmpty
		{
			get => _isTransactionListEmpty;
			set => SetProperty(ref _isTransactionListEmpty, value);
		}

		public bool IsAllTransactionsRunningBalanceFeatureOn { 
			get => _isAllTransactionsRunningBalanceOn;
			set => SetProperty(ref _isAllTransactionsRunningBalanceOn, value);
		}

		public bool IsPendingTransactionsRunningBalanceFeatureOn { 
			get => _isPendingTransactionsRunningBalanceOn;
			set => SetProperty(ref _isPendingTransactionsRunningBalanceOn, value);
		}

		public bool ShowTransaction
		{
			get => _showTransaction;
			set => SetProperty(ref _showTransaction, value);
		}

		public bool ShowTermItTabContent
		{
			get => _showTermItTab;
			set => SetProperty(ref _showTermItTab, value);
		}

		public bool ShowStatementsTabContent
		{
			get => _showStatementsTab;
			set => SetProperty(ref _showStatementsTab, value);
		}

		public List<string> TabList
		{
			get => _tabList;
			set => SetProperty(ref _tabList, value);
		}

		public int SelectedTabIndex
		{
			get => _selectedTabIndex;
			set => SetProperty(ref _selectedTabIndex, value);
		}

		public bool ExecuteTab
		{
			get => _executeTab;
			set => SetProperty(ref _executeTab, value);
		}

		public double RequiredHeight
		{
			get => _requiredHeight;
			set => SetProperty(ref _requiredHeight, value);
		}

		public ObservableCollection<QuickLink> QuickLinks
		{
			get => _quickLinks;
			set => SetProperty(ref _quickLinks, value);
		}

		public bool IsQuickLinksFeatureOn
		{
			get => _isQuickLinksFeatureOn;
			set => SetProperty(ref _isQuickLinksFeatureOn, value);
		}
		public bool IsCardHubFeatureAvailable
		{
			get => _isCardHubFeatureAvailable;
			set => SetProperty(ref _isCardHubFeatureAvailable, value);
		}

		public bool IsNextBatchAvailable
		{
			get => _isNextBatchAvailable;
			set => SetProperty(ref _isNextBatchAvailable, value);
		}

		public bool ShowDownTimeWarning
		{
			get => _showDowntimeWarning;
			set => SetProperty(ref _showDowntimeWarning, value);
		}

		public bool CanNavigateToTop
        {
			get => _canNavigateToTop;
			set => SetProperty(ref _canNavigateToTop, value);
		}
		public bool ShowTransactionFooter 
		{
			get => _showTransactionFooter;
			set => SetProperty(ref _showTransactionFooter, value);
		}

		public bool ContentTitleVisibility
		{
			get => _contentTitleVisibility;
			set => SetProperty(ref _contentTitleVisibility, value);
		}
		public int HeightRequestValue
		{
			get => _heightRequestValue;
			set => SetProperty(ref _heightRequestValue, value);
		}

		/// <summary>
		/// Read straight from the account, with no copy kept in this class.
		/// </summary>
		public bool Grace => _currentAccount.Grace;

		public string OverdraftAlertInfo => GetOverdraftAlertInfo();

		/// <summary>
		/// Uses the long month format from GetOverdraftAlertInfo and passes the result through
		/// AdaHelper with the cutoff text. It then appends the learn-more and double-tap hints for
		/// screen readers.
		/// </summary>
		public string OverdraftAlertInfoAda => AdaHelper.FindAndFormatTimeZone(GetOverdraftAlertInfo(true), _languageProvider["BusinessDay_ProcessTimeCutoff"]) + " " + _languageProvider["Learn_More_Text_Ada"] + ". " + _languageProvider["DoubleTapToActivate"];

        public string PageTitleAda
        {
            get
            {
                // Drops the first character of the masked number and keeps the rest. An empty or
                // null number is left as it is.
                var splitString = string.IsNullOrEmpty(_currentAccount.MaskedNumber) ? _currentAccount.MaskedNumber : _currentAccount.MaskedNumber.Remove(0, 1);

                if (!string.IsNullOrEmpty(_currentAccount.Name) && !string.IsNullOrEmpty(splitString))
                {
                    // Puts commas between the remaining characters so a screen reader says each
                    // digit on its own. For example, "*1234" with the name "Checking" gives
                    // "Checking. <AccountNumberEndingIn> 1,2,3,4.".
                    splitString = string.Join<char>(",", splitString);
                    return _currentAccount.Name + ". " + AppResources.AccountNumberEndingIn + " " + splitString + ".";
                }
                // Used when the account has no name or the masked number had only one character.
                return PageTitle;
            }
        }

        public string SearchADA
        {
            get => _searchADA;
            set => SetProperty(ref _searchADA, value);
        }

        #region Commands

        public ICommand TransactionsSearchCommand { get; private set; }
		public ICommand TermItCommand { get; private set; }
		public ICommand TermItLearnMoreCommand { get; private set; }
		public ICommand TabSelectionCommand { get; private set; }
		public ICommand TapCommand { get; private set; }
		public ICommand LoadMoreCommand { get; private set; }
		public ICommand GraceOverdraftLearnMoreCommand { get; private set; }

		#endregion

        #region Tab Creation

        /// <summary>
        /// Reads Name and ViewInstance by reflection, so any tab object with those two public
        /// properties works. Name must not be null because Equals is called on it.
        /// </summary>
        private async Task TabSelection(object tab)
		{
			string tabName = (tab as dynamic).GetType().GetProperty("Name").GetValue(tab, null);
			var viewInstance = (tab as dynamic).GetType().GetProperty("ViewInstance").GetValue(tab, null);

			// Each flag needs both its feature or eligibility and a matching name. The
			// transactions content shows when its own name matches or when neither of the other
			// two applies.
			ShowTermItTabContent = IsTermItEligible && tabName.Equals(_termItTabText);
			ShowStatementsTabContent = IsMobileStatementFeatureEnabled && tabName.Equals(_statementTabText);
			ShowTransaction = tabName.Equals(_transactionTabText) || (!ShowTermItTabContent && !ShowStatementsTabContent);

			if (ShowTransaction)
            {
				ExecuteTab = true;
				// Restores the list and empty flag that NavigateTab parked when another tab was
				// shown.
				IsTransactionListEmpty = _tempIsTransactionListEmpty;
				TransactionGroups = _tempTransactionGroups;
				ShowTransactionFooter = true;
			}
			else if (ShowTermItTabContent)
			{
				ShowTransactionFooter = false;
				await NavigateTab<TermItLandingViewModel, Shared.Views.TermIt.TermItLandingPage>(viewInstance);
			}
			else if (ShowStatementsTabContent)
			{
				ShowTransactionFooter = false;
				// The statements view instance is stored on the session before the statements tab
				// is displayed.
				_session.StatementsInstance = viewInstance;
				await NavigateTab<StatementsViewModel, StatementsPage>(viewInstance);
			}
			else
			{
				Alert = new Alert { Title = "Error_Title", Message = "UnableToProcess" };
			}
		}
        #endregion

        #region Helper Methods

        /// <summary>
        /// Asks the navigation provider to show the tab view for the current account. ExecuteTab
        /// then tracks whether it was shown.
        /// </summary>
        private async Task NavigateTab<TViewModel, TView>(TView view) where TViewModel : BaseViewModel
		{
			var isTabVisible = await  _navigationProvider.DisplayTab<TViewModel, TView, Account>(view, _currentAccount);
			ExecuteTab = isTabVisible;
			if (isTabVisible)
			{
				// The null-coalescing keeps the earlier parked list when TransactionGroups is
				// already null, for example when moving between statements and term-it. OR-ing
				// keeps a true empty flag.
				_tempTransactionGroups = TransactionGroups ?? _tempTransactionGroups;
				_tempIsTransactionListEmpty = IsTransactionListEmpty || _tempIsTransactionListEmpty;
				IsTransactionListEmpty = false;
				// Clearing the bound list and empty flag hides the transaction content while the
				// other tab is shown.
				TransactionGroups = null;
			}
		}

		#endregion

		/// <summary>
		/// When the search module is unavailable, an alert shows the message from the availability
		/// provider. Otherwise the search page is pushed with OnBackToPageLoad, so page analytics
		/// are sent again on return.
		/// </summary>
		private async Task TransactionsSearch()
		{
			var moduleAvailability = _moduleAvailabilityProvider.IsModuleAvailable(Module.TransactionSearch);
			if (!moduleAvailability.IsAvailable)
			{
				Alert = new Alert { Title = _languageProvider["Error_Title"], Message = moduleAvailability.Message, AcceptButtonText = _languageProvider["Error_ButtonText_Ok"] };
			}
			else
			{
				await _navigationProvider.PushToAsync<TransactionsAdvSearchViewModel, Account>(_currentAccount, OnBackToPageLoad);
			}
		}

		/// <summary>
		/// Null or ineligible transactions are ignored. Eligibility is set while grouping: the
		/// transaction must be posted and the details feature must be on.
		/// </summary>
		private async Task LoadTransactionDetail(Transaction transaction)
		{
			if (transaction?.IsTransactionEligibleToShowDetails ?? false)
			{
				if (!string.IsNullOrWhiteSpace(transaction.Id))
				{
					// A memo edited earlier in this session, kept by transaction id, replaces the
					// memo before the detail page opens. The dictionary is reset in
					// InitializeAsync.
					if (_currentAccount.UpdatedTransactionsMemo?.ContainsKey(transaction.Id) ?? false)
						transaction.Memo = _currentAccount.UpdatedTransactionsMemo[transaction.Id];
				}


				var transactionDetailModel = new TransactionDetailModel(){CurrentAccount = _currentAccount, CurrentTransaction = transaction, IsFromTransactionsSearchPage = false };

				await _navigationProvider.PushToAsync<TransactionDetailViewModel, TransactionDetailModel>(transactionDetailModel, OnBackToPageLoad);
			}
		}

        #region Overdraft Methods

        private async Task LoadOverdraftGrace()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|ixtavo overdraft grace", "accountDetail", null, null);

			// No return callback is given here, so page analytics are not sent again when this
			// page is left.
			await _navigationProvider.PushToAsync<OverdraftGraceViewModel, Account>(_currentAccount);
		}

		/// <summary>
		/// Placeholder {0} gets the cutoff text and {1} gets the process date. For March 5, the
		/// date is "03/05", or "March 05" when ada is true. A null process date leaves {1} empty.
		/// </summary>
		private string GetOverdraftAlertInfo(bool ada = false)
        {
			var overdraftMessage = _languageProvider["Overdraft_Alert_Account_Details"];
			var cutServicesMessage = _languageProvider["BusinessDay_ProcessTimeCutoff"];
			var currentProcessDateValue = _currentAccount.CurrentProcessDate?.ToString(ada ? "MMMM dd" : "MM/dd");

			return string.Format(overdraftMessage, cutServicesMessage, currentProcessDateValue);
		}
        #endregion

        /// <summary>
        /// Does its setup only when the parameter is a TransactionsData. It returns an Alert with
        /// SuppressError when the first page of transactions fails to load, and null otherwise.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
		{
			if (parameter is TransactionsData data)
			{
				await base.InitializeAsync(parameter);

				_currentAccount = data.CurrentAccount;
				// Cleared on each initialization, so memo edits from an earlier visit are not
				// applied.
				_currentAccount.UpdatedTransactionsMemo = new Dictionary<string, string>();
				AnalyticsServiceProvider.AccountSubTypeForAnalytics = _currentAccount.NolbAccountType.ToString();
				_isAccountEligibleForTransactionDetails = _configurationProvider.IsFeatureAvailable(Feature.TransactionDetails);
				// Must come before DisplayAmount because that setter reads the title to build the
				// spoken balance.
				DisplayAmountTitle = _currentAccount.DisplayAmountTitle;
                SearchADA = _languageProvider["TransactionsSearch_Title"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["DoubleTapToActivate"];
				// Commercial installment loans show the localized original-loan-amount label. All
				// other accounts use the label carried on the account.
				if (_currentAccount.NolbAccountType == AccountType.CommercialLoan && _currentAccount.NolbAccountSubType == AccountSubType.InstallmentLoan) {
					AvailableCreditTitle = _languageProvider["OriginalLoanAmountLabel"];
				} else {
					AvailableCreditTitle = _currentAccount.AvailableCreditLabel;
				}
                DisplayAmount = _currentAccount.DisplayAmount;
				IsNegativeBalance = _currentAccount.IsNegativeBalance;
				AvailableCreditAmount = _currentAccount.AvailableCreditAmount;
				

                // On tablets the content title is hidden and its height request is 0. Other
                // devices use a height of 40.
                if (_deviceInfoProvider.Idiom == DeviceIdiom.Tablet)
                {
					ContentTitleVisibility = false;
					HeightRequestValue = 0;
				}
				else
                {
					ContentTitleVisibility = true;
					HeightRequestValue = 40;
				}
				// Names longer than 13 characters are cut to 13, trimmed and followed by "... "
				// and the masked number. For example, "Everyday Checking Plus" becomes "Everyday
				// Chec... " followed by the number.
				PageTitle = _currentAccount.Name?.Length > 13 ? _currentAccount.Name.Substring(0, 13).Trim() + "... " + _currentAccount.MaskedAccountNumber : _currentAccount.Name + " " + _currentAccount.MaskedAccountNumber;
				// Resets paging so that a repeated initialization starts again from the first
				// page.
				_currentPageNumber = 0;
				_lastResultSet = null;

				// Under the all-accounts or loan-only microservice feature, the due figures show
				// for borrow accounts. GetNextSetOfTransactions fills them in from the first page.
				if (_configurationProvider.IsFeatureAvailable(Feature.UseTransactionMicroserviceForAllAccountsV2) ||
					_configurationProvider.IsFeatureAvailable(Feature.UseTransactionMicroserviceForLoanAccountsOnlyV2))
				{
					IsDueVisible = _currentAccount.IsBorrowAccount;
				}
				else if (_configurationProvider.IsFeatureAvailable(Feature.UseTransactionMicroserviceForCreditCardAccountsOnlyV2) &&
					_currentAccount.IsCreditCardAccount)
				{
					IsDueVisible = true;
				}
				else
				{
					// Due figures are copied only when the account's due date parses to a real
					// date. When it does not, MinimumPayment and DueDate stay unset and
					// IsDueVisible becomes false.
					if (DateTime.TryParse(_currentAccount.DueDate, out var dueDate) && dueDate != DateTime.MinValue)
					{
						// Installment loans and lines of credit fetch the amount due from the
						// service and format it as currency. Other accounts use the account's
						// MinimumDue string.
						if (_currentAccount.NolbAccountSubType == AccountSubType.InstallmentLoan || _currentAccount.NolbAccountSubType == AccountSubType.LineOfCredit)
						{
							var accountDetails = await _transactionsService.GetAccountDetails(
								 _currentAccount.NolbAccountSubType != AccountSubType.GprProduct ? _currentAccount.AccountAliasId : _currentAccount.NWAccountAliasId,
								 _currentAccount.NolbAccountType, _currentAccount.NolbAccountSubType, _currentAccount.BankNumber);

							if (accountDetails != null)
								MinimumPayment = string.Format("{0:C}", accountDetails.AmountDue);
						}
						else
						{
							MinimumPayment = _currentAccount.MinimumDue;
						}

						DueDate = _currentAccount.DueDate;
					}

					IsDueVisible = MinimumPayment != null && DueDate != null;
				}

				// Credit is shown only when both the label and the amount are non-null.
				IsAvailableCreditVisible = AvailableCreditTitle != null && AvailableCreditAmount != null;

				// The running-balance flags are set only for checking and savings accounts and
				// stay false otherwise. They must be set before the first load because grouping
				// reads them.
				if (_currentAccount.NolbAccountType == AccountType.Checking ||
					_currentAccount.NolbAccountType == AccountType.Savings)
				{
					IsAllTransactionsRunningBalanceFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.AllTransactionsRunningBalance);
					IsPendingTransactionsRunningBalanceFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.PendingTransactionsRunningBalance);
				}

				ShowTransactionFooter = true;
				// Transaction search is offered for every account type except commercial loans.
				IsSearchAvailable = (_currentAccount.NolbAccountType != AccountType.CommercialLoan);

				// When true, the first token-based page also brings the minimum payment, due date
				// and card-link lending eligibility. GetNextSetOfTransactions clears it after use.
				_isAccountDetailsRequired = _currentAccount.IsCreditCardAccount || _currentAccount.IsBorrowAccount;

				// The same features as above choose the token-based path. Here the loan-only
				// feature applies only to borrow accounts and the credit-card-only feature only to
				// credit cards.
				if (_configurationProvider.IsFeatureAvailable(Feature.UseTransactionMicroserviceForAllAccountsV2) ||
					(_configurationProvider.IsFeatureAvailable(Feature.UseTransactionMicroserviceForLoanAccountsOnlyV2) && _currentAccount.IsBorrowAccount) ||
					(_configurationProvider.IsFeatureAvailable(Feature.UseTransactionMicroserviceForCreditCardAccountsOnlyV2) && _currentAccount.IsCreditCardAccount))
				{
					// On this first call, LoadTransactions sets TransactionGroups itself. The
					// return value is checked only for null, which means the request threw.
					var transactionGroupsTemp = await LoadTransactions();
					if (transactionGroupsTemp == null)
						return new Alert { SuppressError = true };
					_shouldLoadBorrowTransactions = true;
				}
				else
				{
					// The page-number path sets page 1 directly. GetTransactionGroups requests
					// whatever _currentPageNumber holds.
					_currentPageNumber = 1;
					var transactionGroupsTemp = await GetTransactionGroups(_currentAccount);
					if (transactionGroupsTemp == null)
						return new Alert { SuppressError = true };
					// True only when the first page holds exactly PAGE_SIZE transactions. For
					// example, 25 allows more loads and 18 does not.
					_canLoadMore = transactionGroupsTemp.Sum(g => g.Count) == PAGE_SIZE;
					// With a non-empty list and no real-time system, the downtime warning shows as
					// soon as the first page indicates there is nothing more to fetch.
					if (!IsTransactionListEmpty && !_isRtrSystemAvailable)
                    {
						if(!_canLoadMore || !_hasMoreTransactions)
                        {
							ShowDownTimeWarning = true;
						}
                    }

					// When the 90-day view-more point is reached, scrolling stops and the
					// next-batch and back-to-top controls turn on. Otherwise it continues only
					// while the last page was full and the service reports more.
					TransactionGroups = new InfiniteScrollCollection<TransactionGroup>(transactionGroupsTemp)
					{
						OnLoadMore = LoadMoreTransactionGroups,
						OnCanLoadMore = () =>
						{
							if (_canViewMoreTransactions)
							{
								IsNextBatchAvailable = CanNavigateToTop = true;
								return false;
							}
							CanNavigateToTop = (_enableBackToTop && (!_canLoadMore || !_hasMoreTransactions));
							return _canLoadMore && _hasMoreTransactions;
						}
					};

					// Parks the first list so TabSelection can restore it after another tab has
					// been shown.
					_tempTransactionGroups = TransactionGroups;
				}
				ShowTermItTabContent = false;
				ShowStatementsTabContent = false;
				if (_configurationProvider.IsFeatureAvailable(Feature.ViewStatements) && _currentAccount.StatementEligible)
				{
					IsMobileStatementFeatureEnabled = true;
					// The statements tab is added before the term-it tab. The index adjustment
					// below depends on this order.
					TabList.Add(_statementTabText);
				}
				var isTermItFeatureEnabled = _configurationProvider.IsFeatureAvailable(Feature.TermIt);
				if (_currentAccount.IsTermItEligible)
                {
					// Term-it eligible accounts start with the transaction content hidden.
					ShowTransaction = false;
				}

				// _isCardLinkLendingEligible is set only by the first token-based page of a credit
				// card or borrow account, so this check must follow the load above.
				if (isTermItFeatureEnabled && _isCardLinkLendingEligible && !_currentAccount.IsBusinessAccount && _currentAccount.IsCreditCardAccount)
				{
					IsTermItEligible = true;
					TabList.Add(_termItTabText);
				}

				// The CurrentTab enum value is used directly as a TabList index. When TermIt is
				// asked for and there is no statements tab, the index is lowered by one because
				// term-it then sits one place earlier. A negative index is ignored.
				var selectedTabIndex = (int)data.CurrentTab;
				if (selectedTabIndex > 1 && data.CurrentTab == TransactionTabs.TermIt && !IsMobileStatementFeatureEnabled)
                {
					selectedTabIndex--;
				}
				if (selectedTabIndex >= 0)
				{
					SelectedTabIndex = selectedTabIndex;
				}

				IsQuickLinksFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.QuickLinks);
				if (IsQuickLinksFeatureOn)
				{
					// Links appear in the order they are added below. QuickLinksTap later matches
					// a tap by the link's LabelText.
					QuickLinks = new ObservableCollection<QuickLink>();

					// The info link is added for checking accounts of the checking product
					// subtype, and for any savings or money market account.
					if ((_currentAccount.NolbAccountType == AccountType.Checking && _currentAccount.NolbAccountSubType == AccountSubType.CheckingProduct) ||
						(_currentAccount.NolbAccountType == AccountType.Savings || _currentAccount.NolbAccountSubType == AccountSubType.MoneyMarket))
					{
						QuickLinks.Add(new QuickLink
						{
							LabelText = _languageProvider["QuickLink_Info"],
							Image = _languageProvider["QuickLink_Info_Image"],
							ADAName = _languageProvider["QuickLink_Info_ADA"]
						});
					}

					// Checking, Savings, and Money Market only
					if (_currentAccount.NolbAccountType == AccountType.Checking || _currentAccount.NolbAccountType == AccountType.Savings || _currentAccount.NolbAccountSubType == AccountSubType.MoneyMarket)
					{
						// The transfer flags are strings, so only the exact text "true" enables
						// the link.
						if (_currentAccount.TransferFrom == "true" || _currentAccount.TransferTo == "true")
						{
							QuickLinks.Add(new QuickLink
							{
								LabelText = _languageProvider["QuickLink_Transfer"],
								Image = _languageProvider["QuickLink_Transfer_Image"],
								ADAName = _languageProvider["QuickLink_Transfer_ADA"]
							}); ;
						}
					}

					// Credit cards only
					if (_currentAccount.IsCreditCardAccount)
					{
						QuickLinks.Add(new QuickLink
						{
							LabelText = _languageProvider["QuickLink_Pay"],
							Image = _languageProvider["QuickLink_Pay_Image"],
							ADAName = _languageProvider["QuickLink_Pay_ADA"]
						});
					}

					//Deposit
					if (_currentAccount.RdcEligible)
					{
						QuickLinks.Add(new QuickLink
						{
							LabelText = _languageProvider["QuickLink_Deposit"],
							Image = _languageProvider["QuickLink_Deposit_Image"],
							ADAName = _languageProvider["QuickLink_Deposit_ADA"]
						});
					}

					// Card Rewards
					if (_currentAccount.IsCardRewardsEligible ||
						(_currentAccount.IsCreditCardAccount && !_currentAccount.ProductName.Equals(ProductName.ExploreVisaCreditCard.GetDescription()) &&
						 !_currentAccount.ProductName.Equals(ProductName.LifeVisaCreditCard.GetDescription()) &&
						 !_currentAccount.ProductName.Equals(ProductName.VisaBusiness.GetDescription()) &&
						 (_currentAccount.CreditCardRelationshipType == CreditCardRelationshipType.Primary ||
						  _currentAccount.CreditCardRelationshipType == CreditCardRelationshipType.CoApplicant ||
						  _currentAccount.CreditCardRelationshipType == CreditCardRelationshipType.Corporate ||
						  _currentAccount.CreditCardRelationshipType == CreditCardRelationshipType.Individual)))
					{
						QuickLinks.Add(new QuickLink
						{
							LabelText = _languageProvider["QuickLink_Rewards"],
							Image = _languageProvider["QuickLink_Rewards_Image"],
							ADAName = _languageProvider["QuickLink_Rewards"]
						});
					}

					// Cards hub
					if (_currentAccount.NolbAccountType == AccountType.Checking ||
						_currentAccount.NolbAccountType == AccountType.Savings ||
						_currentAccount.NolbAccountSubType == AccountSubType.MoneyMarket ||
						_currentAccount.IsCreditCardAccount)
					{
						QuickLinks.Add(new QuickLink
						{
							LabelText = _languageProvider["QuickLink_Cards"],
							Image = _languageProvider["QuickLink_Cards_Image"],
							ADAName = _languageProvider["QuickLink_Cards_ADA"]
						});
					}
				}

			}
			// Page analytics are sent unless the current analytics page is one of the term-it
			// pages listed in IsCreditCard.
			if (_currentAccount != null && IsCreditCard())
			{
				AddAnalytics();
			}
			// A null Alert tells the caller that initialization produced no alert.
			return await Task.FromResult<Alert>(null);
		}


		/// <summary>
		/// Sets Alert to the availability message and returns false when the term-it module is
		/// unavailable.
		/// </summary>
		public bool IsTermItModuleAvailable()
		{
			var availability = _moduleAvailabilityProvider.IsModuleAvailable(Module.TermIt);
			if (!availability.IsAvailable)
			{
				Alert = new Alert { Title = _languageProvider["Error_Title"], Message = availability.Message, AcceptButtonText = _languageProvider["Error_ButtonText_Ok"] };
				return false;
			}

			return true;
		}

		#region AddAnalytics
		/// <summary>
		/// Passed as the return callback to pushed pages, so page-load analytics are sent again
		/// when the user comes back.
		/// </summary>
		private void OnBackToPageLoad()
		{
			AddAnalytics();
		}
		/// <summary>
		/// Despite its name, this only checks the current analytics page. It returns true unless
		/// that page is one of the listed term-it pages, and also returns true when no page is set.
		/// </summary>
		private bool IsCreditCard()
        {
			return !(AnalyticsServiceProvider.CurrentPage?.Equals("mob|accounts|term it offers") ??
						false) &&
					!(AnalyticsServiceProvider.CurrentPage?.Equals("mob|accounts|learn more about term it") ??
						false) &&
					!(AnalyticsServiceProvider.CurrentPage?.Equals("mob|accounts|term it plan confirmed") ??
						false) &&
					!(AnalyticsServiceProvider.CurrentPage?.Equals("mob|accounts|review term it plan setup") ??
						false) &&
					!(AnalyticsServiceProvider.CurrentPage?.Equals("mob|accounts|term it plan confirmed") ?? false) &&
					!(AnalyticsServiceProvider.CurrentPage?.Equals("mob|accounts|term it plans") ?? false);
		}
		/// <summary>
		/// Maps the account subtype, and the account type for loans and the Na subtype, to one
		/// page-load analytics state. The last group of subtypes, and any subtype not listed, sends
		/// nothing.
		/// </summary>
		private void AddAnalytics()
        {
			switch (_currentAccount.NolbAccountSubType)
            {
				case AccountSubType.CheckingProduct:
					AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|checking details", "accountDetail", "account details", null);
					break;
				case AccountSubType.MoneyMarket:
					AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|money market details", "accountDetail", "account details", null);
					break;
				case AccountSubType.GprProduct:
					AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|gpr details", "accountDetail", "account details", null);
					break;
				case AccountSubType.Ira:
					AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|ira details", "accountDetail", "account details", null);
					break;
				case AccountSubType.InstallmentLoan:
					if (_currentAccount.NolbAccountType.Equals(AccountType.CommercialLoan))
					{
						AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|commercial loan details", "accountDetail", "account details", null);
					}
					else
					{
						AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|installment loan details", "accountDetail", "account details", null);
					}
					break;
				case AccountSubType.LineOfCredit:
					if (_currentAccount.NolbAccountType.Equals(AccountType.CommercialLoan))
					{
						AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|commercial loc details", "accountDetail", "account details", null);
					}
					else
					{
						AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|loc details", "accountDetail", "account details", null);
					}
					break;
				case AccountSubType.CertificateOfDeposit:
					AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|time deposit details", "accountDetail", "account details", null);
					break;
				// Both card subtypes send the credit card state, but only when the account is also
				// flagged as a credit card.
				case AccountSubType.TsysBusinessCreditCard:
					if (_currentAccount.IsCreditCardAccount)
					{
						AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|credit card details", "accountDetail", "account details", null);
					}
					break;
				case AccountSubType.TsysPersonalCreditCard:
					if (_currentAccount.IsCreditCardAccount)
					{
						AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|credit card details", "accountDetail", "account details", null);
					}
					break;
				case AccountSubType.Na:
					if (_currentAccount.NolbAccountType.Equals(AccountType.CommercialLoan))
					{
						AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|commercial loan details", "accountDetail", "account details", null);
					}
					else if (_currentAccount.NolbAccountType.Equals(AccountType.Savings))
                    {
						AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|savings details", "accountDetail", "account details", null);
					}
					break;
				case AccountSubType.PcmaProduct:
				case AccountSubType.TexasHeloc:
				case AccountSubType.FiaBusinessCreditCard:
				case AccountSubType.FiaPersonalCreditCard:
					break;
			}
		}
        #endregion

        /// <summary>
        /// The token-based loader. It runs GetNextSetOfTransactions through InvokeMethod with the
        /// load-error text. When a ServiceException or ServiceUnavailableException is thrown, it
        /// lowers the page number so the same page is asked for again, and returns null.
        /// </summary>
        private async Task<IEnumerable<TransactionGroup>> LoadTransactions()
		{
			TransactionList result = null;
			var processService = new ServiceMethod(async () =>
			{
				 result = await GetNextSetOfTransactions();
				return result;
			});
			try
			{
				await InvokeMethod(processService, _languageProvider["Transactions_LoadError"], suppressError: false, checkTime: true);
			}
			catch (Exception ex) when (ex is ServiceException || ex is ServiceUnavailableException)
			{
				if (_currentPageNumber > 0)
					_currentPageNumber--;
				return null;
			}
			// This reads result without a null check, so a successful InvokeMethod is expected to
			// leave result set.
			if (result.Transactions?.Count > 0)
			{
				IsTransactionListEmpty = false;
				HandleViewMore(result.Transactions);
				// Passes true so back-to-top and the downtime warning depend only on
				// _hasMoreTransactions, not on _canLoadMore.
				HandleBackToTop(true);
				var transactionGroupsTemp = ConvertToTransactionGroups(result);

				// Merges groups whose date already exists into the bound list. It returns only the
				// groups with new dates, for the caller to append.
				return AddToCurrentTransactionGroupList(transactionGroupsTemp);
			}
			else
			{
				IsTransactionListEmpty = true;
				// An empty page gives a collection that never asks for more. TransactionGroups is
				// left as it was.
				return new InfiniteScrollCollection<TransactionGroup>
				{
					OnCanLoadMore = () => false
				};
			}

		}

		/// <summary>
		/// Raises the page number before the request, so the first call asks for page 1. GPR
		/// product accounts are looked up by NWAccountAliasId and all others by AccountAliasId.
		/// </summary>
		private async Task<TransactionList> GetNextSetOfTransactions()
		{
			_currentPageNumber++;
			var cleansedTransctions = await _transactionsService.GetTransactions(
				_currentAccount.NolbAccountSubType != AccountSubType.GprProduct ? _currentAccount.AccountAliasId : _currentAccount.NWAccountAliasId,
				_currentAccount.NolbAccountType, _currentAccount.NolbAccountSubType, _currentAccount.BankNumber,
				_currentPageNumber, _pageToken, PAGE_SIZE, _isRtrSystemAvailable, _currentAccount.TsysAccountId, _currentAccount.TsysCustomerId, _isAccountDetailsRequired, cardRelationshipType: _currentAccount.CreditCardRelationshipType.ToString());

			if (cleansedTransctions != null)
			{
				_pageToken = cleansedTransctions.PageToken ?? _pageToken;

				// Only the first page fetched with details required copies the due figures and
				// card-link lending eligibility. The flag is cleared so later pages leave them
				// alone.
				if (_isAccountDetailsRequired && _currentPageNumber == 1)
				{
					MinimumPayment = string.Format("{0:C}", cleansedTransctions.AmountDue);
					// A DateTime.MinValue due date becomes an empty string. Otherwise it is
					// formatted as MM/dd/yyyy, for example "04/15/2024".
					DueDate = cleansedTransctions.DateDue.Equals(DateTime.MinValue) ? string.Empty : cleansedTransctions.DateDue.ToString("MM/dd/yyyy");
					_totalNumberOfPages = Convert.ToInt32(Math.Ceiling((decimal)(cleansedTransctions.TotalTransactions / PAGE_SIZE)));
					_isCardLinkLendingEligible = cleansedTransctions.CardLinkLendingEligible;
					_isAccountDetailsRequired = false;
				}

				// The more-transactions and real-time flags change only when the page has
				// transactions. An empty page keeps the previous values.
				if (cleansedTransctions?.Transactions?.Transactions?.Count > 0)
				{
					_hasMoreTransactions = cleansedTransctions.HasMoreTransactions;
					_isRtrSystemAvailable = cleansedTransctions.IsRtrSystemAvailable;
				}


				return cleansedTransctions.Transactions;
			}

			return null;
		}

		/// <summary>
		/// Groups transactions by their date string, in order of first appearance. All pending
		/// transactions share one group keyed by the status name. Each transaction gets
		/// running-balance visibility, spoken text and detail eligibility.
		/// </summary>
		private List<TransactionGroup> ConvertToTransactionGroups(TransactionList transactionList)
		{

			var queries = transactionList.Transactions.GroupBy(p => p.TransStatus.Equals(TransactionStatus.PENDING) ? p.TransStatus.ToString() : p.Date, (key, g) => new { TransactionDate = key, Transactions = g.ToList() });
			var transactionGroupsTemp = new List<TransactionGroup>();

			foreach (var query in queries)
			{
				var transactionGroup = new TransactionGroup { TransactionDate = query.TransactionDate };
				// Pending transactions show a running balance only when both running-balance
				// features are on. All others need only the all-transactions feature.
				query.Transactions.ForEach(x => x.IsRunningBalanceVisible = x.TransStatus.Equals(TransactionStatus.PENDING)
				? IsAllTransactionsRunningBalanceFeatureOn && IsPendingTransactionsRunningBalanceFeatureOn : IsAllTransactionsRunningBalanceFeatureOn);
				// A visible, non-empty running balance is added to the spoken text. For example,
				// "-45.10" becomes "Negative $45.10" and "45.10" becomes "$45.10", both passed
				// through CurrencyHelper.
				query.Transactions.ForEach(x =>x.TransactionAda = !string.IsNullOrEmpty(x.RunningBalance) && x.IsRunningBalanceVisible ? x.RunningBalance.StartsWith("-", StringComparison.Ordinal) 
                ? x.TransactionAda + " Available balance: " + CurrencyHelper.FormatCurrencyinString(x.RunningBalance.Replace("-", "Negative $"))
				: x.TransactionAda + " Available balance: " + CurrencyHelper.FormatCurrencyinString("$" + x.RunningBalance) : x.TransactionAda);
				query.Transactions.ForEach(x =>
				{
					x.IsCheckTransactionType = _isAccountEligibleForTransactionDetails && GetTransactionEligibilityForCheckIcon(x);
					x.IsTransactionEligibleToShowDetails = _isAccountEligibleForTransactionDetails && GetTransactionEligibilityForDetails(x);
					x.UpdateChevronAutomationId();
                    // This runs after the balance text above, so the view-more hint comes after
                    // the balance in the spoken string.
                    x.TransactionAda = x.IsTransactionEligibleToShowDetails ? x.TransactionAda + ". " + _languageProvider["Transactions_ViewMoreInfo_Ada"] : x.TransactionAda;
				});

				transactionGroup.AddRange(query.Transactions);
				transactionGroupsTemp.Add(transactionGroup);
			}
			return transactionGroupsTemp;
		}

		/// <summary>
		/// The check icon is used only for posted transactions whose type is CHECK or DEPOSIT, in
		/// any letter case. A null type gives false.
		/// </summary>
		private bool GetTransactionEligibilityForCheckIcon(Transaction transaction)
		{
			if (transaction.TransactionType != null && (transaction.TransactionType.Equals("CHECK", StringComparison.InvariantCultureIgnoreCase) || transaction.TransactionType.Equals("DEPOSIT", StringComparison.InvariantCultureIgnoreCase)))
			{
				return transaction.TransStatus == TransactionStatus.POSTED;
			}
			return false;
		}

		/// <summary>
		/// Only posted transactions can open the detail page.
		/// </summary>
		private bool GetTransactionEligibilityForDetails(Transaction transaction)
		{
			return transaction.TransStatus == TransactionStatus.POSTED;
		}

		/// <summary>
		/// On the first call, this creates TransactionGroups with a token-based OnLoadMore and
		/// returns the same groups. On later calls, groups whose date already exists are appended
		/// into the existing group and removed from the list. What is left, the new dates, is
		/// returned.
		/// </summary>
		private IEnumerable<TransactionGroup> AddToCurrentTransactionGroupList(List<TransactionGroup> newTransactionGroups)
		{
			if (TransactionGroups == null)
			{
				TransactionGroups = new InfiniteScrollCollection<TransactionGroup>(newTransactionGroups)
				{
					OnLoadMore = LoadTransactions,
					OnCanLoadMore = () =>
					{
						if (_canViewMoreTransactions)
						{
							IsNextBatchAvailable = CanNavigateToTop = true;
							return false;
						}
						// On the token path, back-to-top depends only on the service reporting no
						// more transactions, and not on page size.
						CanNavigateToTop = _enableBackToTop && !_hasMoreTransactions;
						return _hasMoreTransactions;
					}
				};
			}
			else
			{
				TransactionGroup replacementGroup = null;
				foreach (TransactionGroup group in TransactionGroups)
				{
					var newGroup = newTransactionGroups.FirstOrDefault(n => n.TransactionDate == group.TransactionDate);
					if (newGroup != null)
					{
						group.AddRange(newGroup);
						// The count is checked before the matched group is removed. The
						// replacement happens only when the matched group is the only one left in
						// the new page.
						if (newTransactionGroups.Count == 1)
						{
							replacementGroup = group;
						}
						newTransactionGroups.Remove(newGroup);
					}
				}
				if (replacementGroup != null)
				{
					// Assigning the group back to its own index makes the collection report a
					// replacement, so the already-shown group is drawn again with its added rows.
					TransactionGroups[TransactionGroups.IndexOf(replacementGroup)] = replacementGroup;
				}
			}
			return newTransactionGroups;
		}

		/// <summary>
		/// The page-number loader. It requests page _currentPageNumber with the current token. On a
		/// ServiceException or ServiceUnavailableException it lowers the page number and returns
		/// null.
		/// </summary>
		private async Task<InfiniteScrollCollection<TransactionGroup>> GetTransactionGroups(Account account, int pageNumber = 0)
		{
			TransactionList result = null;
			var processService = new ServiceMethod(async () =>
			{
				var casTransactions = await _transactionsService.GetTransactions(account.NolbAccountSubType != AccountSubType.GprProduct ? account.AccountAliasId : account.NWAccountAliasId, account.NolbAccountType, account.NolbAccountSubType, account.BankNumber, _currentPageNumber, _pageToken, PAGE_SIZE, _isRtrSystemAvailable);
				_pageToken = casTransactions?.PageToken ?? _pageToken;
				result = casTransactions?.Transactions;
				if (casTransactions != null)
				{
					if (result?.Transactions?.Count > 0)
					{
						_hasMoreTransactions = casTransactions.HasMoreTransactions;
						_isRtrSystemAvailable = casTransactions.IsRtrSystemAvailable;
					}
					
				}
				return result;
			});
			try
			{
				await InvokeMethod(processService, _languageProvider["Transactions_LoadError"], suppressError: false, checkTime: true);
			}
			catch (Exception ex) when (ex is ServiceException || ex is ServiceUnavailableException)
			{
				if (_currentPageNumber > 0)
					_currentPageNumber--;
				return null;
			}
			if (result?.Transactions?.Count > 0)
			{
				IsTransactionListEmpty = false;
				// Longer responses are trimmed from the front. For example, 50 keeps the last 25,
				// and 60 keeps only the last 10, which is the remainder after full pages.
				if (result.Transactions.Count > PAGE_SIZE)
				{
					if (result.Transactions.Count % PAGE_SIZE == 0)
					{
						result.Transactions.RemoveRange(0, result.Transactions.Count - PAGE_SIZE);
					}
                    else
                    {
						result.Transactions.RemoveRange(0, result.Transactions.Count - (result.Transactions.Count % PAGE_SIZE));
					}
				}
				// A page shorter than PAGE_SIZE turns _canLoadMore off for good. It is never
				// turned back on here.
				_canLoadMore &= result.Transactions.Count >= PAGE_SIZE;
				HandleViewMore(result.Transactions);
				HandleBackToTop();
				// A result equal to the previous one is not grouped again. It falls through to the
				// empty return below.
				if (!result.Equals(_lastResultSet))
				{
					_lastResultSet = result;
					// Here all pending transactions are keyed by the localized pending label, not
					// by the status name used in ConvertToTransactionGroups.
					var queries = result.Transactions.GroupBy(p => p.TransStatus.Equals(TransactionStatus.PENDING) ? _languageProvider["Transfers_Pending"] : p.Date, (key, g) => new { TransactionDate = key, Transactions = g.ToList() });
					InfiniteScrollCollection<TransactionGroup> transactionGroupsTemp = new InfiniteScrollCollection<TransactionGroup>();
					foreach (var query in queries)
					{
						var transactionGroup = new TransactionGroup { TransactionDate = query.TransactionDate };

						query.Transactions.ForEach(x => x.IsRunningBalanceVisible = x.TransStatus.Equals(TransactionStatus.PENDING) 
						? IsAllTransactionsRunningBalanceFeatureOn && IsPendingTransactionsRunningBalanceFeatureOn : IsAllTransactionsRunningBalanceFeatureOn);
						query.Transactions.ForEach(x => x.TransactionAda = !string.IsNullOrEmpty(x.RunningBalance) &&  x.IsRunningBalanceVisible ? x.RunningBalance.StartsWith("-", StringComparison.Ordinal)
						? x.TransactionAda + " Available balance: " + CurrencyHelper.FormatCurrencyinString(x.RunningBalance.Replace("-", "Negative $"))
						: x.TransactionAda + " Available balance: " + CurrencyHelper.FormatCurrencyinString("$" + x.RunningBalance) : x.TransactionAda);
						query.Transactions.ForEach(x =>
						{
							x.IsCheckTransactionType = _isAccountEligibleForTransactionDetails && GetTransactionEligibilityForCheckIcon(x);
							x.IsTransactionEligibleToShowDetails = _isAccountEligibleForTransactionDetails && GetTransactionEligibilityForDetails(x);
							x.UpdateChevronAutomationId();
							x.TransactionAda = x.IsTransactionEligibleToShowDetails ? x.TransactionAda + ". " + _languageProvider["Transactions_ViewMoreInfo_Ada"] : x.TransactionAda;
						});
						transactionGroup.AddRange(query.Transactions);

						transactionGroupsTemp.Add(transactionGroup);
					}

					return transactionGroupsTemp;
				}
			}
			else
			{
				IsTransactionListEmpty = true;
				// An empty page also turns off the view-more point and the next-batch control.
				_canViewMoreTransactions = false;
				IsNextBatchAvailable = false;
			}
			
			// Reached for an empty page or a repeated result. Either way, later load-more checks
			// stop.
			_canLoadMore = false;
			return new InfiniteScrollCollection<TransactionGroup>();
		}

		/// <summary>
		/// Acts only while the real-time system is available. It compares the newest posted date of
		/// the window with the oldest posted date on this page. A missing or unparseable date
		/// parses as DateTime.MinValue.
		/// </summary>
		private void HandleViewMore(IList<Transaction> transactions)
        {
			_canViewMoreTransactions = false;
			if (_isRtrSystemAvailable)
			{
				var filteredTransactions = transactions?.Where(t => t.TransStatus.Equals(TransactionStatus.POSTED));

				if (_currentPageNumber == 1 || _recentTransactionDate == DateTime.MinValue)
				{
					DateTime.TryParse(filteredTransactions?.FirstOrDefault()?.Date, out _recentTransactionDate);
				}
				DateTime.TryParse(filteredTransactions?.LastOrDefault()?.Date, out var oldestTransactionDate);

				if (_hasMoreTransactions)
				{
					// When the service reports more and the span is over 90 days, the window start
					// moves to the oldest date. For example, 06/30 to 03/15 is 107 days, so the
					// view-more and back-to-top flags are set.
					if ((_recentTransactionDate - oldestTransactionDate).Days > 90)
					{
						_recentTransactionDate = oldestTransactionDate;
						_canViewMoreTransactions = _enableBackToTop = true;
					}
				}
			}
		}

		/// <summary>
		/// isBorrowAccount is true on the token path, where only _hasMoreTransactions counts. On
		/// the page-number path, _canLoadMore must also be true.
		/// </summary>
		private void HandleBackToTop(bool isBorrowAccount = false)
        {
			var enableBackToTop = isBorrowAccount ? _hasMoreTransactions : _canLoadMore && _hasMoreTransactions;

			if (_isRtrSystemAvailable)
			{
				if (!_canViewMoreTransactions)
				{
					CanNavigateToTop = IsNextBatchAvailable = false;
				}
			}
			else
			{
				IsNextBatchAvailable = CanNavigateToTop = _canViewMoreTransactions = false;
				// Without the real-time system, every view-more control is cleared. The downtime
				// warning shows once nothing more can load, and on the page-number path only after
				// page 1.
				ShowDownTimeWarning = isBorrowAccount ? (!enableBackToTop) : (!enableBackToTop && _currentPageNumber > 1);
			}
		}

		/// <summary>
		/// Raises _currentPageNumber before the call because GetTransactionGroups reads the field,
		/// not its argument. Groups whose date already exists are merged into the bound list and
		/// removed, and groups with new dates are returned.
		/// </summary>
		private async Task<IEnumerable<TransactionGroup>> LoadMoreTransactionGroups()
		{
			var transactionGroupsTemp = await GetTransactionGroups(_currentAccount, ++_currentPageNumber);
			if (transactionGroupsTemp?.Count > 0)
			{
				// The index moves on only when a group stays. After a removal, the next group
				// slides into the same index.
				for (var i = 0; i < transactionGroupsTemp.Count;)
				{
					var newTransactionGroup = transactionGroupsTemp[i];
					var transactionGroup = TransactionGroups.FirstOrDefault(p => p.TransactionDate == newTransactionGroup.TransactionDate);
					if (transactionGroup != null)
					{
						transactionGroup.AddRange(newTransactionGroup);
						if (transactionGroupsTemp.Count == 1)
						{
							TransactionGroups[TransactionGroups.IndexOf(transactionGroup)] = transactionGroup;
						}
						transactionGroupsTemp.RemoveAt(i);
					}
					else
					{
						i++;
					}
				}
			}
			return transactionGroupsTemp;
		}

		/// <summary>
		/// A tap is identified by comparing the label text with the localized link labels, so the
		/// same language strings must be used when the links are built.
		/// </summary>
		private async Task QuickLinksTap(string lable)
        {
			if (!string.IsNullOrEmpty(lable))
			{
				if (lable == _languageProvider["QuickLink_Info"])
				{
					await _navigationProvider.DisplayDialog<AccountInfoDialogViewModel, Account>(null, _currentAccount);
				}
				else if (lable == _languageProvider["QuickLink_Deposit"])
				{
					await _navigationProvider.NavigateToMakeDeposit(false, null, null);
				}
				else if (lable == _languageProvider["QuickLink_Transfer"])
				{
					// GPR product accounts go straight to transfer setup. Other accounts go to the
					// transfers landing page.
					if (_currentAccount.NolbAccountSubType == AccountSubType.GprProduct)
					{
						await _navigationProvider.NavigateToAsync<Transfers.TransferSetupViewModel>();
					}
					else
					{
						await _navigationProvider.NavigateToAsync<Transfers.TransferLandingViewModel>();
					}
				}
				else if (lable == _languageProvider["QuickLink_Pay"])
				{
					// With the credit card payments feature on, the external-account payments
					// module must be available before transfer setup opens.
					if (_configurationProvider.IsFeatureAvailable(Feature.CreditCardPayments)) 
					{
                        if (CheckModuleAvailability())
                        {
							await _navigationProvider.NavigateToAsync<Transfers.TransferSetupViewModel>();
						}
					}
					else
					{
						await _navigationProvider.NavigateToAsync<Transfers.TransferSetupViewModel>();
					}
					
				}
				else if (lable == _languageProvider["QuickLink_Rewards"])
                {
					await _navigationProvider.NavigateToAsync<Rewards.RewardsViewModel>();
                }
				else if (lable == _languageProvider["QuickLink_Cards"])
                {
					await NavigatToCardHub();
				}
			}
		}

		/// <summary>
		/// Fetches the cards list through InvokeMethod. A ServiceUnavailableException is logged
		/// with the service-unavailable message, and any other exception with the generic message.
		/// Either way an alert is shown and the method stops.
		/// </summary>
		private async Task NavigatToCardHub()
        {
			CardHubList cardHubrResult = null;
			var processService = new ServiceMethod(async () =>
			{
				cardHubrResult = await _cardHubService.GetCards();
				return cardHubrResult;
			});
			try
			{
				await InvokeMethod(processService, errorMessage: _languageProvider["Cards_ServiceUnavailable"], suppressError: false, checkTime: true);
			}
			catch (ServiceUnavailableException ex)
			{
				var message = "ServiceUnavailableException: Client: TransactionsViewModel: GetCards: " + ex.ToString();
				LogException(ex, message, EventType.LoadCardsFailed);
				Alert = new Alert { Title = _languageProvider["Error_Title"], Message = _languageProvider["Cards_ServiceUnavailable"], AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper() }; ;
				return;
			}
			catch (Exception ex)
			{
				var message = "Exception:  Client: TransactionsViewModel: GetCards: " + ex.ToString();
				LogException(ex, message, EventType.LoadCardsFailed);
				Alert = new Alert { Title = _languageProvider["Error_Title"], Message = _languageProvider["UnableToProcess"], AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper() }; ;
				return;
			}
			if(cardHubrResult.Cards?.Count == 0 || cardHubrResult.Cards == null)
            {
				await ShowCardHubAlert();
			}
            else
            {
				// Looks for the card linked by NWAccountAliasId first and by AccountAliasId
				// second.
				var cardDetails = cardHubrResult.Cards?.FirstOrDefault(x => x.LinkedToAccountNumberAliasId == _currentAccount.NWAccountAliasId)
					?? cardHubrResult.Cards?.FirstOrDefault(x => x.LinkedToAccountNumberAliasId == _currentAccount.AccountAliasId);

				if (cardDetails != null)
				{
					// The provider turns the list into a card hub model, which starts at the
					// matched card's index. An empty model shows the no-eligible-card alert
					// instead.
					var cardHubModel = await _cardHubProvider.SetCardData(cardHubrResult);
					cardHubModel.Position = cardDetails.Index;
					if (cardHubModel.Cards?.Any() == true)
					{
						cardHubModel.IsNavigatingFromQuickLinks = true;
						await _navigationProvider.NavigateToAsync<CardHubViewModel, CardHubList>(cardHubModel);
					}
					else
                    {
						await ShowCardHubAlert();
					}
				}
				else
                {
					await ShowCardHubAlert();
				}
            }
        }

		/// <summary>
		/// Personal checking accounts get a choice to add a check card, which pushes the add-card
		/// page when chosen. All other accounts get a plain OK alert.
		/// </summary>
		private async Task ShowCardHubAlert()
        {
			if (!_currentAccount.IsBusinessAccount && _currentAccount.NolbAccountType.Equals(AccountType.Checking))
			{
				var action = await _alertProvider.DisplayAlertAsync(_languageProvider["CardHub_NoEligibleCard"], _languageProvider["CardHub_NoEligibleCardCheckingAccount"],
											new Dictionary<string, bool> { { _languageProvider["ButtonText_Cancel"], true }, { _languageProvider["AddCheckCard"], true } });

				if (string.Equals(action, _languageProvider["AddCheckCard"]))
				{
					await _navigationProvider.PushToAsync<AddCheckCardViewModel, CardHubCard>(new CardHubCard() { Account = _currentAccount });
				}
			}
			else
			{
				await _alertProvider.DisplayAlertAsync(_languageProvider["CardHub_NoEligibleCard"], _languageProvider["CardHub_NoEligibleCardBusinessAccount"], _languageProvider["Error_ButtonText_Ok"]?.ToUpper());
			}
		}

		/// <summary>
		/// Clears the details flag first so later pages do not overwrite the due figures. It then
		/// loads through the same path InitializeAsync used and appends only the groups with new
		/// dates, because groups with existing dates were merged by the callee.
		/// </summary>
		private async void LoadNextSetOfTransactions()
		{
			_isAccountDetailsRequired = false;
			var transactionGroupsData = _shouldLoadBorrowTransactions ? await LoadTransactions() : await LoadMoreTransactionGroups();
			if (transactionGroupsData != null && transactionGroupsData.Count() > 0)
			{
				TransactionGroups.AddRange(transactionGroupsData);
			}
		}

		private void RegisterMessagingEvents()
        {
            // The handler is moved from the previous instance to the newest one, so the current
            // page receives the statements focus message.
            if (_lockCheck && _subscriber != null && _subscriber.TryGetTarget(out var previous))
            {
                MessagingCenter.Unsubscribe<object>(previous, Messages.StatementsAdaFocused.ToString());
            }
            MessagingCenter.Subscribe<object>(this, Messages.StatementsAdaFocused.ToString(), (senderParam) =>
            {
                FocusStatementTab = true;
            });
            // The weak reference lets the next instance unsubscribe this one without the static
            // field keeping it alive.
            _subscriber = new WeakReference<TransactionsViewModel>(this);
            _lockCheck = true;
        }

		/// <summary>
		/// Checks the external-account credit card payments module. When it is unavailable, it sets
		/// Alert with its message and returns false.
		/// </summary>
		protected bool CheckModuleAvailability()
        {
			var availability = _moduleAvailabilityProvider.IsModuleAvailable(Module.CreditCardPayments_ExtAccts);
			if (!availability.IsAvailable)
			{
				Alert = new Alert { Title = _languageProvider["Error_Title"], Message = availability.Message, AcceptButtonText = _languageProvider["Error_ButtonText_Ok"].ToUpper() };
				return false;
			}

			return true;
		}


		/// <summary>
		/// One section of the transaction list. TransactionDate is the header key, either a date
		/// string or a pending label. The merge code matches groups across pages by this string.
		/// </summary>
		public class TransactionGroup : List<Transaction>
		{

			public string TransactionDate { get; set; }

		}
	}   
}
