/*
 * Drives a transaction search dialog for one account. The user searches by date, amount or check
 * number by filling Validatable fields. Search builds a SearchCriteria from the account given to
 * InitializeAsync and checks only the fields of the chosen search type. If they pass, it loads
 * page one into an infinite-scroll collection whose load-more callback fetches later pages. Paging
 * state (_criteria, _currentPageNumber, _canLoadMore, _lastResultSet) is reset by each Search and
 * shared by the page loaders. InitializeAsync must receive an Account before Search runs, because
 * GetSearchCriteria reads _account. Results are grouped by date, with pending transactions in one
 * group keyed by the status name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Extended;

using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Views;


namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class TransactionsSearchDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Page size of the service: a page holding exactly this many transactions means more may
        /// follow. The criteria also ask for MAX_COUNT * 5 = 50 as MaxTransactions.
        /// </summary>
        const int MAX_COUNT = 10;
        /// <summary>
        /// Used when the low amount is "0" or left empty. It is also the smallest value the high
        /// amount may have.
        /// </summary>
        const string MIN_AMOUNT = "0.01";
        /// <summary>
        /// Used as the start check number when the user leaves it empty.
        /// </summary>
        const string MIN_CHECK_NUMBER = "1";

        readonly IAccountsService _accountService;
        readonly ILanguageProvider _languageProvider;
        readonly IDeviceInfoProvider _deviceInfoProvider;

        InfiniteScrollCollection<TransactionsViewModel.TransactionGroup> _transactionGroups;
        Validatable<string> _startCheckNumber;
        Validatable<string> _endCheckNumber;
        /// <summary>
        /// Holds the parsed start check number; its comparison rule is rebuilt on every Validate
        /// call.
        /// </summary>
        Validatable<ulong> _startCheckNumberValidatable;
        Validatable<DateTime> _fromDate;
        Validatable<DateTime> _toDate;
        Validatable<string> _lowAmount;
        Validatable<string> _highAmount;
        /// <summary>
        /// Holds the parsed low amount; its two comparison rules are rebuilt on every Validate
        /// call.
        /// </summary>
        Validatable<decimal> _lowAmountValidatable;
        Account _account;
        TransactionSearchType _searchType;
        bool _isValidSearchCriteria;
        /// <summary>
        /// Last page requested; load-more raises it before the call and a service failure lowers it
        /// again.
        /// </summary>
        int _currentPageNumber;
        /// <summary>
        /// Criteria captured when Search starts; every page request reuses it, and the
        /// default-value callbacks patch it afterwards.
        /// </summary>
        SearchCriteria _criteria;
        /// <summary>
        /// Read by the collection's OnCanLoadMore; it becomes false on a short, empty, null or
        /// repeated page.
        /// </summary>
        bool _canLoadMore;
        /// <summary>
        /// Previous page result, compared with each new result so an identical response ends
        /// paging.
        /// </summary>
        TransactionList _lastResultSet;
        string _errorText;

        /// <summary>
        /// Raised only when the first page returns at least one group.
        /// </summary>
        public event EventHandler<EventArgs> SearchCompleted;

        public ICommand SearchCommand { get; private set; }

        public ICommand ResetSearchStateCommand { get; private set; }

        /// <summary>
        /// Like every setter below, it ignores an equal value and otherwise stores the value and
        /// raises OnPropertyChanged. The Validatable properties compare by reference, so only a new
        /// instance notifies.
        /// </summary>
        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                if (Equals(value, _errorText))
                {
                    return;
                }
                _errorText = value;
                OnPropertyChanged();
            }
        }

        public TransactionSearchType SearchType
        {
            get { return _searchType; }
            set
            {
                if (value == _searchType)
                {
                    return;
                }
                _searchType = value;
                OnPropertyChanged();
            }
        }

        public Validatable<DateTime> FromDate
        {
            get { return _fromDate; }
            set
            {
                if (value == _fromDate)
                {
                    return;
                }
                _fromDate = value;
                OnPropertyChanged();
            }
        }

        public Validatable<DateTime> ToDate
        {
            get { return _toDate; }
            set
            {
                if (value == _toDate)
                {
                    return;
                }
                _toDate = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Computed once at construction: MinDate is 90 days before today and MaxDate is today.
        /// </summary>
        public DateTime MinDate { get; }
        public DateTime MaxDate { get; }

        public Validatable<string> LowAmount
        {
            get { return _lowAmount; }
            set
            {
                if (value == _lowAmount)
                {
                    return;
                }
                _lowAmount = value;
                OnPropertyChanged();
            }
        }

        public Validatable<string> HighAmount
        {
            get { return _highAmount; }
            set
            {
                if (value == _highAmount)
                {
                    return;
                }
                _highAmount = value;
                OnPropertyChanged();
            }
        }

        public Validatable<string> StartCheckNumber
        {
            get { return _startCheckNumber; }
            set
            {
                if (value == _startCheckNumber)
                {
                    return;
                }
                _startCheckNumber = value;
                OnPropertyChanged();
            }
        }

        public Validatable<string> EndCheckNumber
        {
            get { return _endCheckNumber; }
            set
            {
                if (value == _endCheckNumber)
                {
                    return;
                }
                _endCheckNumber = value;
                OnPropertyChanged();
            }
        }

        public Validatable<ulong> StartCheckNumberValidatable
        {
            get { return _startCheckNumberValidatable; }
            set
            {
                if (value == _startCheckNumberValidatable)
                {
                    return;
                }
                _startCheckNumberValidatable = value;
                OnPropertyChanged();
            }
        }

        public Validatable<decimal> LowAmountValidatable
        {
            get { return _lowAmountValidatable; }
            set
            {
                if (value == _lowAmountValidatable)
                {
                    return;
                }
                _lowAmountValidatable = value;
                OnPropertyChanged();
            }
        }

        public InfiniteScrollCollection<TransactionsViewModel.TransactionGroup> TransactionGroups
        {
            get { return _transactionGroups; }
            set
            {
                if (_transactionGroups == value)
                {
                    return;
                }
                _transactionGroups = value;
                OnPropertyChanged();
            }
        }

        public bool IsValidSearchCriteria
        {
            get { return _isValidSearchCriteria; }
            set
            {
                if (_isValidSearchCriteria == value)
                {
                    return;
                }
                _isValidSearchCriteria = value;
                OnPropertyChanged();
            }
        }

        public TransactionsSearchDialogViewModel(IAccountsService accountService, ILanguageProvider languageProvider, IDeviceInfoProvider deviceInfoProvider, ISession session) : base(session)
        {
            _accountService = accountService;
            _languageProvider = languageProvider;
            _deviceInfoProvider = deviceInfoProvider;

            // Search runs as an async command and ResetSearchState as a plain one.
            SearchCommand = CreateCommandAsync(Search, true);
            ResetSearchStateCommand = CreateCommand(ResetSearchState, true);

            MinDate = DateTime.Today.AddDays(-90);
            MaxDate = DateTime.Today;
            // Set through the field, so no change notification is raised during construction.
            _searchType = TransactionSearchType.Date;

            StartCheckNumber = new Validatable<string>();
            EndCheckNumber = new Validatable<string>();
            LowAmount = new Validatable<string>();
            HighAmount = new Validatable<string>();
            FromDate = new Validatable<DateTime>();
            ToDate = new Validatable<DateTime>();
            StartCheckNumberValidatable = new Validatable<ulong>();
            LowAmountValidatable = new Validatable<decimal>();

            //Initialize to be today's date
            FromDate.Value = MaxDate;
            // Equal dates satisfy the FromDate <= ToDate rule, so the default date search is
            // valid.
            ToDate.Value = MaxDate;
            IsValidSearchCriteria = true;

            // Must run after the Validatables are created: the date CompareRule captures the
            // current FromDate and ToDate instances, so replacing those properties later would
            // leave the rule checking the old ones.
            AddValidationRules();
        }

        /// <summary>
        /// A null alert means success. Any parameter other than an Account returns a localized
        /// error alert and leaves _account unchanged.
        /// </summary>
        public override Task<Alert> InitializeAsync(object parameter)
        {
            if (parameter is Account account)
            {
                _account = account;

                return Task.FromResult(default(Alert));
            }
            return Task.FromResult(new Alert { AcceptButtonText = _languageProvider["Error_ButtonText_Ok"], Message = _languageProvider["TransactionSearch_GenericError"], Title = _languageProvider["Error_Title"] });
        }

        /// <summary>
        /// Clears errors and marks every field valid. GetSearchCriteria calls it first, so each
        /// search starts without the messages from the previous one.
        /// </summary>
        public void ResetSearchState()
        {
            StartCheckNumber.Errors.Clear();
            EndCheckNumber.Errors.Clear();
            LowAmount.Errors.Clear();
            HighAmount.Errors.Clear();
            FromDate.Errors.Clear();
            ToDate.Errors.Clear();
            StartCheckNumberValidatable.Errors.Clear();
            LowAmountValidatable.Errors.Clear();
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
        }

        public async Task Search()
        {
            // Paging state is reset before the criteria are built so a new search never continues
            // the pages of an older one.
            _currentPageNumber = 1;
            _canLoadMore = true;
            _lastResultSet = null;
            _criteria = GetSearchCriteria();

            // On failure ErrorText already holds the message and the previous TransactionGroups
            // stay in place.
            IsValidSearchCriteria = Validate();

            if (IsValidSearchCriteria)
            {
                // A new collection each search discards earlier results. Its load-more hook reads
                // _canLoadMore live, so later changes to that field stop paging.
                TransactionGroups = new InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>
                {
                    OnLoadMore = LoadMoreTransactionGroups,
                    OnCanLoadMore = () => _canLoadMore
                };

                // Service exceptions rethrown by GetTransactionGroups propagate out of Search,
                // unlike in load-more, where they are swallowed.
                var transactionGroups = await GetTransactionGroups(1);
                if (transactionGroups != null && transactionGroups.Count > 0)
                {
                    TransactionGroups.AddRange(transactionGroups);
                    SearchCompleted?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    // Null or empty first page: paging stops, a "no result" alert is set and
                    // SearchCompleted is not raised.
                    _canLoadMore = false;
                    SetAlert(_languageProvider["Error_Title"], _languageProvider["TransactionsSearch_NoResult_Text"], _languageProvider["Error_ButtonText_Ok"]);
                }
            }
        }

        /// <summary>
        /// The service call is wrapped in a ServiceMethod delegate for the base InvokeMethod, and
        /// the result is captured through the closure variable. Returns null when there is nothing
        /// new to show.
        /// </summary>
        async Task<InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>> GetTransactionGroups(int pageNumber)
        {
            TransactionList result = null;
            ServiceMethod svc = async () =>
            {
                result = await _accountService.SearchTransactions(_account, _criteria, pageNumber);
                return result;
            };

            try
            {
                await InvokeMethod(svc);
            }
            catch (Exception e) when (e is ServiceException || e is ServiceUnavailableException)
            {
                // Rolls back the increment made by LoadMoreTransactionGroups, so a retry asks for
                // the same page. Page one is never lowered.
                if(_currentPageNumber > 1)
                {
                    _currentPageNumber--;
                }
                throw e;
            }

            // A null result, or one equal to the previous page under TransactionList.Equals, ends
            // paging.
            if (result != null && !result.Equals(_lastResultSet))
            {
                _lastResultSet = result;
                // For example, 10 transactions keep paging open, while 7 close it.
                _canLoadMore = result.Transactions.Count == MAX_COUNT;

                // The key is the status name for pending items and the transaction's Date
                // otherwise. GroupBy keeps first-appearance order, so two pending items followed
                // by three of one date give a "PENDING" group, then one date group.
                var groups = result.Transactions.GroupBy(
                   p => p.TransStatus.Equals(TransactionStatus.PENDING) ? p.TransStatus.ToString() : p.Date, (key, g) => new { TransactionDate = key, Transactions = g.ToList() });
                var transactionGroups = new InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>();
                foreach (var group in groups)
                {
                    var labelGroup = new TransactionsViewModel.TransactionGroup { TransactionDate = group.TransactionDate };
                    labelGroup.AddRange(group.Transactions);

                    transactionGroups.Add(labelGroup);
                }
                return transactionGroups;
            }

            _canLoadMore = false;
            return null;
        }

        /// <summary>
        /// Requests the next page and merges groups whose key already exists into the shown groups.
        /// It returns only the new keys for the collection to append. Any exception yields an empty
        /// collection, and the page counter has already been rolled back for service exceptions.
        /// </summary>
        async Task<IEnumerable<TransactionsViewModel.TransactionGroup>> LoadMoreTransactionGroups()
        {
            try
            {
                InfiniteScrollCollection<TransactionsViewModel.TransactionGroup> newTransactionGroups = await GetTransactionGroups(++_currentPageNumber);               
                if(newTransactionGroups?.Count > 0)
                { 
                    // The index advances only when nothing is removed. With new groups [A, B]
                    // where A matches, A is merged and removed, i stays 0, and B is checked next.
                    for (int i = 0; i < newTransactionGroups.Count;)
                    {
                        var newTransactionGroup = newTransactionGroups[i];
                        var found = TransactionGroups.FirstOrDefault((p) => p.TransactionDate == newTransactionGroup.TransactionDate);

                        if (found != null)
                        {
                            //This is to avoid the label date being shown twice in the list view
                            found.AddRange(newTransactionGroup);
                            newTransactionGroups.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
                else
                {
                    // A null or empty page stops further load-more calls.
                    _canLoadMore = false;
                }

                return newTransactionGroups;
            }
            catch (Exception)
            {
            }

            return new InfiniteScrollCollection<TransactionsViewModel.TransactionGroup>();
        }

        /// <summary>
        /// Validation state is reset first. The account alias id fills several id fields. Only the
        /// fields of the selected search type are copied; the rest keep their defaults.
        /// </summary>
        SearchCriteria GetSearchCriteria()
        {
            ResetSearchState();           
            var searchCriteria = new SearchCriteria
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
                MaxTransactions = MAX_COUNT * 5,
                AppVersion = _deviceInfoProvider.AppVersion,
                BankNumber = _account.BankNumber,
                ChannelId = "rmb",
                CompanyId = _account.CompanyId,
                Platform = _deviceInfoProvider.DeviceType
            };

            // A high amount of exactly "0" is cleared to empty before it is copied and later
            // checked by HighAmount's rules.
            if (!string.IsNullOrEmpty(HighAmount.Value) && HighAmount.Value.Equals("0"))
            {
                HighAmount.Value = string.Empty;
            }

            // A low amount of exactly "0" becomes "0.01", so a search from zero becomes a search
            // from one cent.
            if (!string.IsNullOrEmpty(LowAmount.Value) && LowAmount.Value.Equals("0"))
            {
                LowAmount.Value = MIN_AMOUNT;
            }

            switch (SearchType)
            {
                case TransactionSearchType.Amount:
                    searchCriteria.LowAmount = LowAmount.Value;
                    searchCriteria.HighAmount = HighAmount.Value;
                    break;
                case TransactionSearchType.Date:
                    searchCriteria.FromDate = FromDate.Value;
                    searchCriteria.ToDate = ToDate.Value;
                    break;
                case TransactionSearchType.CheckNumber:
                    searchCriteria.StartCheckNumber = StartCheckNumber.Value;
                    searchCriteria.EndCheckNumber = EndCheckNumber.Value;
                    break;
            }
            return searchCriteria;
        }

        void AddValidationRules()
        {
            // Start check number and low amount each get only a not-empty rule with code 1 and a
            // callback that fills in a default. End check number and high amount must be non-empty
            // and parse as ulong or decimal.
            StartCheckNumber.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = "$", Code = 1, Callback = ValidateCheckNumbers });
            EndCheckNumber.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_EndCheckNumberRequired"] });
            EndCheckNumber.Validations.Add(new ValidTypeRule<string> { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_InvalidEndCheckNumber"], Type = DataType.ULong });
            LowAmount.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = "$", Code = 1, Callback = ValidateAmounts });
            HighAmount.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_HighAmountRequired"] });
            HighAmount.Validations.Add(new ValidTypeRule<string> { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_InvalidHighAmount"], Type = DataType.Decimal });
            // Compares the FromDate and ToDate instances captured here, requiring from <= to.
            FromDate.Validations.Add(new CompareRule<DateTime>(FromDate, ToDate, ComparisonType.LessThanOrEqualTo) { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_MinMaxDate"] });
        }

        /// <summary>
        /// Checks only the fields of the current search type and sets ErrorText. The start check
        /// number or low amount is compared with its partner only after the partner passes its own
        /// rules.
        /// </summary>
        public bool Validate()
        {
            if (SearchType == TransactionSearchType.CheckNumber)
            {
                StartCheckNumber.Validate();
                EndCheckNumber.Validate();

                if (EndCheckNumber.IsValid)
                {
                    // The compare rules hold copies of the parsed values, so old rules are removed
                    // before new ones are added; otherwise stale rules from an earlier attempt
                    // would still run.
                    if (StartCheckNumberValidatable.Validations.Count > 0)
                    {
                        StartCheckNumberValidatable.Validations.RemoveRange(0, StartCheckNumberValidatable.Validations.Count);
                    }

                    // A start value that is not a ulong, such as "abc" or "-5", fails with the
                    // review message before any parsing that could throw.
                    if (!ulong.TryParse(StartCheckNumber.Value, out _))
                    {
                        ErrorText = _languageProvider["TransactionsSearch_InvalidCriteria_ReviewCheckNumbers"];
                        return false;
                    }

                    StartCheckNumberValidatable.Value = ulong.Parse(StartCheckNumber.Value);
                    // Requires start <= end; for example, start 100 and end 50 fail with the
                    // review message.
                    StartCheckNumberValidatable.Validations.Add(new CompareRule<ulong>(new Validatable<ulong> { Value = ulong.Parse(StartCheckNumber.Value) }, new Validatable<ulong> { Value = ulong.Parse(EndCheckNumber.Value) }, ComparisonType.LessThanOrEqualTo) { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_ReviewCheckNumbers"] });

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
                    if (LowAmountValidatable.Validations.Count > 0)
                    {
                        LowAmountValidatable.Validations.RemoveRange(0, LowAmountValidatable.Validations.Count);
                    }

                    if (!decimal.TryParse(LowAmount.Value, out _))
                    {
                        ErrorText = _languageProvider["TransactionsSearch_InvalidCriteria_MinMaxAmount"];
                        return false;
                    }

                    LowAmountValidatable.Value = decimal.Parse(LowAmount.Value);
                    // First rule: low <= high, so low 50 and high 20 fail. Second rule: 0.01 <=
                    // high, so a high of 0.005 fails with the "less than one" message even when
                    // the low amount is valid.
                    LowAmountValidatable.Validations.Add(new CompareRule<decimal>(new Validatable<decimal> { Value = decimal.Parse(LowAmount.Value) }, new Validatable<decimal> { Value = decimal.Parse(HighAmount.Value) }, ComparisonType.LessThanOrEqualTo) { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_MinMaxAmount"] });
                    LowAmountValidatable.Validations.Add(new CompareRule<decimal>(new Validatable<decimal> { Value = decimal.Parse(MIN_AMOUNT) }, new Validatable<decimal> { Value = decimal.Parse(HighAmount.Value) }, ComparisonType.LessThanOrEqualTo) { ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_HighAmountLessThanOne"] });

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
                // For a date search only FromDate carries a rule, and that rule also reads ToDate.
                FromDate.Validate();
                ErrorText = FromDate.Error;
                return FromDate.IsValid;
            }
        }

        /// <summary>
        /// Registered as the callback of the start check number's not-empty rule. It writes the
        /// default "1" into both the field and the already-built _criteria, because Search builds
        /// the criteria before Validate runs.
        /// </summary>
        bool ValidateCheckNumbers()
        {
            StartCheckNumber.IsValid = true;
            StartCheckNumber.Value = MIN_CHECK_NUMBER;
            _criteria.StartCheckNumber = MIN_CHECK_NUMBER;
            return true;
        }

        /// <summary>
        /// Same pattern for the low amount: "0.01" goes into both the field and the existing
        /// _criteria, since the criteria were captured before validation.
        /// </summary>
        bool ValidateAmounts()
        {
            LowAmount.IsValid = true;
            LowAmount.Value = MIN_AMOUNT;
            _criteria.LowAmount = MIN_AMOUNT;
            return true;
        }
    }
}
