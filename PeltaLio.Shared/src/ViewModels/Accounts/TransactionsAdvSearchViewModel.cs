/*
 * Runs an advanced transaction search form for one account. It holds keyword, date range, amount
 * range and check-number range inputs as validatable fields and checks them with rules that
 * compare paired fields. When the checks pass, it builds search criteria and two summary strings
 * and pushes the results view model with them. InitializeAsync must receive an Account before
 * ViewResults runs, because the criteria read the account stored there. The rules are attached
 * once in the constructor, and a change to a start or low field re-runs the rule of its end or
 * high partner. ClearOptions returns every field to its starting values and raises
 * ClearOptionsEvent.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class TransactionsAdvSearchViewModel : BaseViewModel
    {
        /// <summary>
        /// Used by GetSearchCriteria as the range start when only an end check number was entered.
        /// It is a string because check numbers are held and sent as text.
        /// </summary>
        private const string MIN_CHECK_NUMBER = "1";
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IFeatureFlagsProvider _featureFlagsProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;

        private string _transactionsSearchLimitSubHeaderText;

        /// <summary>
        /// Holds one TransactionSearchDateRange per enum value, stored as object; filled once by
        /// SetAllDateRanges.
        /// </summary>
        private List<object> _transactionsSearchDateRanges;

        private bool _expanded;
        private bool _isDescriptionVisible;
        private bool _displayCustomDateEntryLayout;
        /// <summary>
        /// Holds the result of the last ViewResults check. The constructor and ResetSearchState set
        /// it to true so the form opens without an error state.
        /// </summary>
        private bool _isValidAdvSearchOptions;

        private Validatable<string> _startCheckNumber;
        private Validatable<string> _endCheckNumber;
        private Validatable<DateTime> _fromDate;
        private Validatable<DateTime> _toDate;

        private Account _account;
        private SearchCriteria _criteria;

        private TransactionSearchDateRange _selectedDateRange;

        /// <summary>
        /// Built by PrepareResultsSummary and passed to the results page together with the
        /// criteria.
        /// </summary>
        private string _resultsSummary;

        /// <summary>
        /// Same summary, but prefixed with the results header text, and with keyword and check
        /// numbers spelled with a comma between each character.
        /// </summary>
        private string _resultsSummaryAda;

        private bool _contentTitleVisibility;

        private int _heightRequestValue;
        /// <summary>
        /// Set by a failed ViewResults when a start check number has no end, so the view can move
        /// focus there. ClearOptions resets it to false.
        /// </summary>
        private bool _endCheckNumberAdaFocus;
        /// <summary>
        /// Set by a failed ViewResults when a low amount above zero has no high amount.
        /// ClearOptions resets it to false.
        /// </summary>
        private bool _highAmountAdaFocus;

        private Validatable<string> _keywordSearch = new Validatable<string>();

        private Validatable<decimal?> _lowAmount = new Validatable<decimal?>();

        private Validatable<decimal?> _highAmount = new Validatable<decimal?>();
        private Validatable<string> _adaKeywordSearch = new Validatable<string>();
        /// <summary>
        /// Low bound substituted when only a high amount is given, so the range becomes 0.01 to
        /// that high amount.
        /// </summary>
        private readonly static decimal MIN_AMOUNT = 0.01M;

        public TransactionsAdvSearchViewModel(ILanguageProvider languageProvider,
                                              ISession session, IFeatureFlagsProvider featureFlagsProvider,
                                              IDeviceInfoProvider deviceInfoProvider, INavigationProvider navigationProvider,
                                              IAppSettingsProvider appSettingsProvider)
            : base(session)
        {
            IsBGCardVisible = false;
            _languageProvider = languageProvider;
            _featureFlagsProvider = featureFlagsProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _navigationProvider = navigationProvider;
            _appSettingsProvider = appSettingsProvider;
            // The earliest selectable date is today at midnight minus the configured number of
            // months. For example, a setting of 18 gives the date 18 months before today.
            MinDate = DateTime.Today.AddMonths(-_appSettingsProvider.GetSetting<int>(AppSettingName.TransactionsSearchLimitInMonths));
            MaxDate = DateTime.Today;

            TransactionsSearchLimitSubHeaderText = _languageProvider["TransactionsSearch_SearchLimit"];
            ExpandOrCollapseSearchOptionsCommand = CreateCommand(() => { Expanded = !_expanded; }, true);
            DisplayCustomDateEntryLayoutCommand = CreateCommand(() =>
                                                                {
                                                                    // The custom date entry is shown only for
                                                                    // CustomDateRange. The command reads
                                                                    // SelectedDateRange, so it must run after the picker
                                                                    // has updated the selection.
                                                                    DisplayCustomDateEntryLayout = SelectedDateRange.DateRangeType
                                                                        .Equals(TransactionSearchDateRangeType
                                                                            .CustomDateRange);
                                                                }, true);
            ViewResultsCommand = CreateCommandAsync(ViewResults, true);
            ClearOptionsCommand = CreateCommand(ClearOptions, true);
            KeywordFocusCommand = CreateCommand(KeywordFocus, true);

            StartCheckNumber = new Validatable<string>();
            EndCheckNumber = new Validatable<string>();
            FromDate = new Validatable<DateTime>();
            ToDate = new Validatable<DateTime>();

            // Both dates start at today so the rule ToDate >= FromDate holds until the user edits
            // them.
            FromDate.Value = MaxDate;
            ToDate.Value = MaxDate;
            // Starting with both amounts null puts ValidateAmountCriteria in its always-valid
            // empty case.
            HighAmount.Value = null;
            LowAmount.Value = null;

            TransactionsSearchDateRanges = SetAllDateRanges();
            // Last90Days is the default selection. ClearOptions restores the same value.
            SelectedDateRange = new TransactionSearchDateRange
            {
                Description = TransactionSearchDateRangeType.Last90Days.GetDescription(),
                DateRangeType = TransactionSearchDateRangeType.Last90Days
            };
            IsValidAdvSearchOptions = true;

            // Each rule is built around the field instance that exists now, so this call must come
            // after the fields are created. A field replaced later through its setter would not
            // carry these rules.
            AddValidationRules();
        }

        /// <summary>
        /// Raised by both ClearOptions and KeywordFocus with empty arguments, so a handler cannot
        /// tell which command raised it.
        /// </summary>
        public event EventHandler<EventArgs> ClearOptionsEvent;

        public ICommand ExpandOrCollapseSearchOptionsCommand { get; }

        public ICommand DisplayCustomDateEntryLayoutCommand { get; }

        public ICommand ViewResultsCommand { get; }

        public ICommand ClearOptionsCommand { get; }

        public ICommand KeywordFocusCommand { get; }

        /// <summary>
        /// Lower bound for date entry, computed in the constructor. MaxDate stays at the day the
        /// view model was built.
        /// </summary>
        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; }

        public bool IsValidAdvSearchOptions
        {
            get => _isValidAdvSearchOptions;
            set => SetProperty(ref _isValidAdvSearchOptions, value);
        }

        public string TransactionsSearchLimitSubHeaderText
        {
            get => _transactionsSearchLimitSubHeaderText;
            set => SetProperty(ref _transactionsSearchLimitSubHeaderText, value);
        }

        public Validatable<string> AdaKeywordSearch
        {
            get => _adaKeywordSearch;
            set => SetProperty(ref _adaKeywordSearch, value);
        }

        public bool Expanded
        {
            get => _expanded;
            private set => SetProperty(ref _expanded, value);
        }

        public bool IsDescriptionVisible
        {
            get => _isDescriptionVisible;
            private set => SetProperty(ref _isDescriptionVisible, value);
        }

        public bool DisplayCustomDateEntryLayout
        {
            get => _displayCustomDateEntryLayout;
            set => SetProperty(ref _displayCustomDateEntryLayout, value);
        }

        public TransactionSearchDateRange SelectedDateRange
        {
            get => _selectedDateRange;
            set => SetProperty(ref _selectedDateRange, value);
        }

        public List<object> TransactionsSearchDateRanges
        {
            get => _transactionsSearchDateRanges;
            set => SetProperty(ref _transactionsSearchDateRanges, value);
        }

        public Validatable<string> StartCheckNumber
        {
            get => _startCheckNumber;
            set => SetProperty(ref _startCheckNumber, value);
        }

        public Validatable<string> EndCheckNumber
        {
            get => _endCheckNumber;
            set => SetProperty(ref _endCheckNumber, value);
        }

        public Validatable<decimal?> LowAmount
        {
            get => _lowAmount;
            set => SetProperty(ref _lowAmount, value);
        }

        public Validatable<decimal?> HighAmount
        {
            get => _highAmount;
            set => SetProperty(ref _highAmount, value);
        }

        public Validatable<DateTime> FromDate
        {
            get => _fromDate;
            set => SetProperty(ref _fromDate, value);
        }

        public Validatable<DateTime> ToDate
        {
            get => _toDate;
            set => SetProperty(ref _toDate, value);
        }

        public Validatable<string> KeywordSearch
        {
            get => _keywordSearch;
            set => SetProperty(ref _keywordSearch, value);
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

        public bool EndCheckNumberAdaFocus
        {
            get => _endCheckNumberAdaFocus;
            set => SetProperty(ref _endCheckNumberAdaFocus, value);
        }

        public bool HighAmountAdaFocus
        {
            get => _highAmountAdaFocus;
            set => SetProperty(ref _highAmountAdaFocus, value);
        }

        public override Task<Alert> InitializeAsync(object parameter)
        {
            // When the advanced search feature is available, the description is shown and the
            // options start collapsed. Otherwise the options start expanded.
            IsDescriptionVisible = _featureFlagsProvider.IsFeatureAvailable(Feature.TransactionsAdvancedSearch);
            Expanded = !IsDescriptionVisible;

            // Tablets hide the content title and get a height of 0. Other idioms show the title
            // with a height of 40.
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

            PageTitle = _languageProvider["TransactionsSearch_Title"];

            // Only an Account parameter lets the page load. It is kept for GetSearchCriteria and
            // passed on to the results page.
            if (parameter is Account account)
            {
                _account = account;

                AnalyticsServiceProvider.TrackStateForPageLoad(
                    "mob|account search|search transactions",
                    "search");

                return base.InitializeAsync(parameter);
            }

            // Any other parameter, including null, returns an error alert and skips base
            // initialization.
            return Task.FromResult(new Alert
            {
                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
                Message = _languageProvider["TransactionSearch_GenericError"],
                Title = _languageProvider["Error_Title"]
            });
        }

        /// <summary>
        /// Clears each field's value and error state and marks the form valid. FromDate and ToDate
        /// end up at DateTime.MinValue here, so ClearOptions sets their real starting values
        /// afterwards.
        /// </summary>
        private void ResetSearchState()
        {
            ResetValidatableField(KeywordSearch, null);
            ResetValidatableField(FromDate, default);
            ResetValidatableField(ToDate, default);
            ResetValidatableField(LowAmount, default);
            ResetValidatableField(HighAmount, default);
            ResetValidatableField(StartCheckNumber, null);
            ResetValidatableField(EndCheckNumber, null);
            IsValidAdvSearchOptions = true;
        }

        /// <summary>
        /// Disposes the field. If the field is invalid, it replaces Errors with an empty list and
        /// sets IsValid to true so no stale message stays on screen. Finally it assigns the given
        /// value.
        /// </summary>
        private void ResetValidatableField<T>(Validatable<T> validatable, T value)
        {
            validatable?.Dispose();

            if (validatable.IsValid == false)
            {
                validatable.Errors = new List<string> { string.Empty };
                validatable.Errors.Clear();
                validatable.IsValid = true;
            }

            validatable.Value = value;
        }

        private async Task ViewResults()
        {
            // The three validations run as separate statements, so each field updates its own
            // errors even when an earlier one fails.
            bool isToDateValid = ToDate.Validate();
            bool isHighAmountValid = HighAmount.Validate();
            bool isEndCheckNumberValid = EndCheckNumber.Validate();

            // ToDate counts only for a custom range. For example, with Last30Days selected, a
            // ToDate earlier than FromDate does not block the search.
            IsValidAdvSearchOptions = ((SelectedDateRange?.DateRangeType != TransactionSearchDateRangeType.CustomDateRange) || isToDateValid) &&
                                        isHighAmountValid && isEndCheckNumberValid;

            // The keyword is validated only when the other options passed, because && stops early.
            // If only the keyword fails, neither branch runs and the options are not expanded.
            if (IsValidAdvSearchOptions && KeywordSearch.Validate())
            {
                _criteria = GetSearchCriteria();
                PrepareResultsSummary();

                AnalyticsServiceProvider.TrackActionForLinkClick("View Results",
                                                                 LinkType.Other.ToString(),
                                                                 "mob|account search|search transactions",
                                                                 "search",
                                                                 null);

                // The tuple order must stay account, criteria, summary, summary with header,
                // matching the generic arguments of the push.
                await _navigationProvider.PushToAsync<TransactionsAdvSearchResultsViewModel, Tuple<Account, SearchCriteria, string, string>>(
                    Tuple.Create(_account, _criteria, _resultsSummary, _resultsSummaryAda));
            }
            else if(!IsValidAdvSearchOptions)
            {
                // The options are expanded so the invalid fields are visible. At most one focus
                // flag is set: the high amount first, then the end check number.
                Expanded = true;
                if (HighAmount.Value == null && LowAmount.Value != null && LowAmount.Value > 0)
                {
                    HighAmountAdaFocus = true;
                }
                else if (!string.IsNullOrEmpty(StartCheckNumber.Value) && string.IsNullOrEmpty(EndCheckNumber.Value))
                {
                    EndCheckNumberAdaFocus = true;
                }
            }
        }

        /// <summary>
        /// Validation rule for HighAmount. It returns true when both amounts are null or zero. It
        /// fails when a low amount above zero has no high amount, or when high is below low. For
        /// example, low 50 with high 20 fails, and low 20 with high null fails. Low null with high
        /// 20 passes, because a lifted comparison against null is false.
        /// </summary>
        private bool ValidateAmountCriteria(CustomValidationRule<decimal?> rule)
        {
            if ((HighAmount.Value == null || HighAmount.Value == 0M) && (LowAmount.Value == null || LowAmount.Value == 0M))
            {
                return true;
            }

            if ((HighAmount.Value == null && LowAmount.Value != null && LowAmount.Value > 0M)
                || (HighAmount.Value != null && HighAmount.Value < LowAmount.Value))
            {
                rule.ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_MinMaxAmount"];
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validation rule for LowAmount that always passes. It re-runs the HighAmount rule so the
        /// error on the high field follows edits to low. For example, with high 10, changing low to
        /// 50 shows the min/max error on high. With high null and low 50 nothing re-runs, so that
        /// error appears only on ViewResults.
        /// </summary>
        private bool ValidateLowAmountCriteria(CustomValidationRule<decimal?> rule)
        {
            if (HighAmount.Value > 0M || LowAmount.Value == null || LowAmount.Value == 0M)
            {
                HighAmount.Validate();
            }

            return true;
        }

        private void ClearOptions()
        {
            // Runs first so error states are cleared before the starting values are assigned
            // below.
            ResetSearchState();
            HighAmountAdaFocus = false;
            EndCheckNumberAdaFocus = false;
            KeywordSearch.Value = null;
            // Dates go back to today, as in the constructor, so the ToDate comparison holds again.
            FromDate.Value = MaxDate;
            ToDate.Value = MaxDate;
            LowAmount.Value = null;
            HighAmount.Value = null;
            StartCheckNumber.Value = null;
            EndCheckNumber.Value = null;

            DisplayCustomDateEntryLayout = false;

            SelectedDateRange = new TransactionSearchDateRange
            {
                Description = TransactionSearchDateRangeType.Last90Days.GetDescription(),
                DateRangeType = TransactionSearchDateRangeType.Last90Days
            };
            // Raised only after every value has been reset, so handlers see the cleared state.
            ClearOptionsEvent?.Invoke(this, EventArgs.Empty);

            AnalyticsServiceProvider.TrackActionForLinkClick("Clear Options", LinkType.Other.ToString(),
                "mob|account search|search transactions",
                "search",
                null);
        }

        /// <summary>
        /// Raises the same event as ClearOptions but changes no state.
        /// </summary>
        private void KeywordFocus()
        {
            ClearOptionsEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds one entry per TransactionSearchDateRangeType value, in the order Enum.GetValues
        /// returns them, each described by GetDescription.
        /// </summary>
        private List<object> SetAllDateRanges()
        {
            List<object> items = new List<object>();

            foreach (TransactionSearchDateRangeType enumValue in Enum.GetValues(typeof(TransactionSearchDateRangeType)).Cast<TransactionSearchDateRangeType>())
            {
                TransactionSearchDateRange transactionSearchDateRange = new TransactionSearchDateRange
                {
                    Description = enumValue.GetDescription(),
                    DateRangeType = enumValue
                };

                items.Add(transactionSearchDateRange);
            }

            return items;
        }

        #region Validation
        private void AddValidationRules()
        {
            // Each custom rule gets an empty dependency list. Links between fields come from the
            // validation methods calling Validate on the partner field.
            KeywordSearch.Validations.Add(new CustomValidationRule<string>(KeywordSearch, new List<IValidatable>(), ValidateKeywordSearch));

            // Passes only when ToDate is on or after FromDate. For example, FromDate today with
            // ToDate yesterday shows the invalid end date message.
            ToDate.Validations.Add(new CompareRule<DateTime>(ToDate, FromDate, ComparisonType.GreaterThanOrEqualTo)
            {
                ValidationMessage = _languageProvider["AdvancedTransactionSearch_InvalidEndDate"]
            });

            LowAmount.Validations.Add(new CustomValidationRule<decimal?>(LowAmount, new List<IValidatable>(), ValidateLowAmountCriteria));

            HighAmount.Validations.Add(new CustomValidationRule<decimal?>(HighAmount, new List<IValidatable>(), ValidateAmountCriteria));

            StartCheckNumber.Validations.Add(new CustomValidationRule<string>(StartCheckNumber, new List<IValidatable>(), StartCheckNumberValidationMethod));

            EndCheckNumber.Validations.Add(new CustomValidationRule<string>(EndCheckNumber, new List<IValidatable>(), EndCheckNumberValidationMethod));
        }

        /// <summary>
        /// Validation rule for EndCheckNumber. A start without an end fails with the empty end
        /// message. With a start present, the rule also fails when either value does not parse as
        /// ulong or when end is below start. For example, start "100" and end "50", or start "abc"
        /// and end "200", both give the range message. An end with no start passes.
        /// </summary>
        private bool EndCheckNumberValidationMethod(CustomValidationRule<string> rule)
        {
            if (!string.IsNullOrEmpty(StartCheckNumber.Value) && string.IsNullOrEmpty(EndCheckNumber.Value))
            {
                rule.ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_EmptyEndCheckNumber"];
                return false;
            }
            else if (!string.IsNullOrEmpty(StartCheckNumber.Value) && (!ulong.TryParse(EndCheckNumber.Value, out ulong endCheckNumber)
                || !ulong.TryParse(StartCheckNumber.Value, out ulong startCheckNumber) || endCheckNumber < startCheckNumber))
            {
                rule.ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange"];
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validation rule for StartCheckNumber that always passes. When an end exists, or the
        /// start has been emptied, it re-runs the end rule so that field's message stays current.
        /// With start "100" and end empty, nothing re-runs until ViewResults.
        /// </summary>
        private bool StartCheckNumberValidationMethod(CustomValidationRule<string> rule)
        {
            if (!string.IsNullOrEmpty(EndCheckNumber.Value) || string.IsNullOrEmpty(StartCheckNumber.Value))
            {
                EndCheckNumber.Validate();
            }

            return true;
        }

        private bool ValidateKeywordSearch(CustomValidationRule<string> rule)
        {
            // Only one-character keywords fail; empty and two or more characters pass. A single
            // space fails, while two spaces pass and are sent as the description.
            if (!string.IsNullOrEmpty(KeywordSearch.Value) && KeywordSearch.Value.Length < 2)
            {
                rule.ValidationMessage = _languageProvider["TransactionsSearch_InvalidCriteria_KeywordSearch"];
                return false;
            }

            return true;
        }
        #endregion

        #region Result filter criteria summary
        /// <summary>
        /// Must run after GetSearchCriteria. That method sets LowAmount to 0.01 whenever HighAmount
        /// has a value, so LowAmount.Value.Value cannot be null here. It also turns a zero high
        /// amount into null, so no amount part is built in that case.
        /// </summary>
        private void PrepareResultsSummary()
        {
            string keywordString = !string.IsNullOrWhiteSpace(KeywordSearch.Value) ? KeywordSearch.Value : string.Empty;
            // Preset ranges use their enum description. A custom range formats both dates with the
            // MM/dd/yyyy pattern.
            string dateString = SelectedDateRange.DateRangeType != TransactionSearchDateRangeType.CustomDateRange ?
                SelectedDateRange.Description : string.Format(_languageProvider["AdvancedTransactionSearch_ResultSummary_Dates"], FromDate.Value.ToString("MM/dd/yyyy"), ToDate.Value.ToString("MM/dd/yyyy"));

            if (!string.IsNullOrWhiteSpace(keywordString))
            {
                // Only the date part depends on the keyword for its leading comma. The amount and
                // check parts always carry their own ", " prefix when present.
                dateString = ", " + dateString;
            }

            // Amounts use the "C" currency format of the current culture. For example, high 100
            // with low 0.01 fills the amount template with the low and high values in that format.
            string amountString = HighAmount.Value != null ?
                ", " + string.Format(_languageProvider["AdvancedTransactionSearch_ResultSummary_Amount"], LowAmount.Value.Value.ToString("C"), HighAmount.Value.Value.ToString("C")) : string.Empty;

            _resultsSummary = GetResultSummary(keywordString, dateString, amountString, GetCheckNumberString());
            // Joining a string with "," puts a comma between its characters, so keyword "rent"
            // becomes "r,e,n,t". An empty keyword stays empty.
            _resultsSummaryAda = $"{_languageProvider["AdvancedTransactionSearch_ResultsHeader"]} {GetResultSummary(string.Join<char>(",", keywordString), dateString, amountString, GetCheckNumberString(true))}";
        }

        private string GetResultSummary(string keywordString, string dateString, string amountString, string checkNumberString)
        {
            // The literal "{0}" is passed as argument 0, so the result still holds "{0}" wherever
            // the template places it. Keyword, date, amount and check parts fill placeholders 1 to
            // 4.
            return string.Format(_languageProvider["AdvancedTransactionSearch_ResultSummary"], new object[] { "{0}", keywordString, dateString, amountString, checkNumberString });
        }

        /// <summary>
        /// Returns empty when no end check number is set. Otherwise it formats start and end; with
        /// ada set, each digit is comma-separated, so "1234" becomes "1,2,3,4". The start is never
        /// empty here, because GetSearchCriteria filled it with "1" when only an end was entered.
        /// </summary>
        private string GetCheckNumberString(bool ada = false)
        {
            if (string.IsNullOrWhiteSpace(EndCheckNumber.Value))
            {
                return string.Empty;
            }

            return ", " + string.Format(_languageProvider["AdvancedTransactionSearch_ResultSummary_Checks"],
                ada ? string.Join<char>(",", StartCheckNumber.Value) : StartCheckNumber.Value,
                ada ? string.Join<char>(",", EndCheckNumber.Value) : EndCheckNumber.Value);
        }
        #endregion

        /// <summary>
        /// Copies account and device values into the criteria, with a limit of 50 transactions. It
        /// then adjusts the entered amounts and check numbers by writing back into the view model's
        /// own fields before copying them.
        /// </summary>
        private SearchCriteria GetSearchCriteria()
        {
            SearchCriteria criteria = new SearchCriteria
            {
                AccountAliasId = _account.AccountAliasId,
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

            // A high amount of zero counts as no amount filter.
            if (HighAmount.Value != null && HighAmount.Value.Equals(decimal.Zero))
            {
                HighAmount.Value = null;
            }

            // A high amount with an empty or zero low amount becomes a range starting at 0.01. For
            // example, high 25 with low null is sent as 0.01 to 25.
            if (HighAmount.Value != null && (LowAmount.Value == null || LowAmount.Value.Equals(decimal.Zero)))
            {
                LowAmount.Value = MIN_AMOUNT;
            }

            // An end check number alone gets "1" as its start, so the range covers everything up
            // to that end.
            if (!string.IsNullOrEmpty(EndCheckNumber.Value) && string.IsNullOrEmpty(StartCheckNumber.Value))
            {
                StartCheckNumber.Value = MIN_CHECK_NUMBER;
            }

            if (!string.IsNullOrEmpty(KeywordSearch.Value))
            {
                criteria.Description = KeywordSearch.Value;
            }

            // Amounts are sent only when a high amount remains after the adjustments above.
            if (HighAmount.Value != null)
            {
                criteria.LowAmount = LowAmount.Value.ToString();
                criteria.HighAmount = HighAmount.Value.ToString();
            }

            // Preset ranges are measured from DateTime.Now, time of day included. For example,
            // Last7Days runs from now minus 7 days to now. A custom range sends FromDate and
            // ToDate as entered.
            criteria.FromDate = SelectedDateRange.DateRangeType != TransactionSearchDateRangeType.CustomDateRange ? (DateTime?)DateTime.Now.AddDays(-GetDateRangeDays()) : FromDate.Value;
            criteria.ToDate = SelectedDateRange.DateRangeType != TransactionSearchDateRangeType.CustomDateRange ? (DateTime?)DateTime.Now : ToDate.Value;

            // If there's a value in the check number to range, include both in the criteria.
            if (!string.IsNullOrWhiteSpace(EndCheckNumber.Value))
            {
                criteria.StartCheckNumber = StartCheckNumber.Value;
                criteria.EndCheckNumber = EndCheckNumber.Value;
            }

            return criteria;
        }

        /// <summary>
        /// Maps the preset range to days. Last90Days and any other value, CustomDateRange included,
        /// give 90. It is called only for non-custom ranges.
        /// </summary>
        private int GetDateRangeDays()
        {
            switch (SelectedDateRange.DateRangeType)
            {
                case TransactionSearchDateRangeType.Last90Days:
                    return 90;
                case TransactionSearchDateRangeType.Last7Days:
                    return 7;
                case TransactionSearchDateRangeType.Last30Days:
                    return 30;
                default:
                    return 90;
            }
        }
    }
}
