/*
 * View model for a statements list page. InitializeAsync resets the page, then SetStatements
 * decides enrollment from the session's enrollment info, or from the account when the session has
 * no entry. When the account is enrolled, it loads the current year and steps back one year if
 * that year yields nothing. Statements are fetched per year from the docs images service and
 * cached in the static AllStatements list, with fetched years tracked in _retrievedYears.
 * CurrentStatements is filtered from that cache by year and document type and grouped by day, and
 * the layout heights are derived from its size. UpdateFilterCommand reruns this for a new year or
 * type, other commands push the enroll, settings and detail pages, and a MessagingCenter
 * subscription passes email updates to the newest instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms;
using Enumerable = System.Linq.Enumerable;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class StatementsViewModel : BaseViewModel
    {
        /// <summary>
        /// Static so only one instance at a time holds the messaging subscription; each new
        /// instance takes it over from the previous one.
        /// </summary>
        private static bool _lockCheck;
        /// <summary>
        /// Weak, so referring to the subscribed instance here does not keep an old page's view
        /// model alive.
        /// </summary>
        private static WeakReference<StatementsViewModel> _subscriber;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IDocsImagesService _docsImagesService;
        private readonly IAlertProvider _alertProvider;
        private readonly ISession _session;
        private Account _selectedAccount;
        private bool _isAccountEnrolled;
        private string _enrollNowLinkTextADA;
        private string _currentDocumentType;
        private int _currentYear;
        private bool _isStatementsListEmpty;
        private double _requiredHeight;
        private double _noStatementsGridHeight;
        private IList<Statement> _currentStatements;
        private List<StatementGroup> _statementGroups;
        private double _minimumListViewHeight;
        private bool _isAccountNotEnrolled;
        private bool _hasErrors;
        /// <summary>
        /// Static, but the constructor replaces it, so a new instance always starts with no years
        /// marked as fetched.
        /// </summary>
        private static HashSet<int> _retrievedYears;
        /// <summary>
        /// Static and replaced in every constructor, so each new page begins with an empty
        /// statement cache.
        /// </summary>
        private static IList<Statement> _allStatements;

        public StatementsViewModel(ILanguageProvider languageProvider,
            INavigationProvider navigationProvider,
            IDocsImagesService docsImagesService,
            IAlertProvider alertProvider,
            ISession session) : base(session)
        {
            // Assigned to the field, bypassing the setter, so StatementGroups stays null until
            // CurrentStatements is first set.
            _currentStatements = new List<Statement>();
            IsStatementsListEmpty = true;
            IsAccountNotEnrolled = false;
            IsAccountEnrolled = false;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _alertProvider = alertProvider;
            _session = session;
            _docsImagesService = docsImagesService;

            _allStatements = new List<Statement>();
            _retrievedYears = new HashSet<int>();
            InitialDateTime = DateTime.Now;
            // Runs after _languageProvider is assigned because ALL_FILTER reads from it.
            CurrentDocumentType = ALL_FILTER;
            CurrentYear = DateTime.Now.Year;

            // The main page height less 340, or 450 when there is no application or main page. For
            // example, a page height of 800 gives 460.
            _minimumListViewHeight = Application.Current?.MainPage?.Height - 340 ?? 450;

            StatementEnrollCommand = CreateCommandAsync(DisplayStatementEnroll);
            UpdateFilterCommand = CreateCommandAsync(UpdateFilterCommandAction);
            StatementSettingsCommand = CreateCommandAsync(DisplayStatementSettings);
            SelectListItemCommand = CreateRelayCommandAsync<Statement>(NavigateToDetails);

            RegisterMessagingEvents();
        }

        public DateTime InitialDateTime { get; set; }

        public string CurrentYearString
        {
            get => CurrentYear.ToString();
            set
            {
                // Text that does not parse becomes year 0.
                var year = int.TryParse(value, out int y) ? y : 0;
                if (year != CurrentYear)
                {
                    CurrentYear = year;
                    OnPropertyChanged(nameof(CurrentYearString));
                }
            }
        }
        public int CurrentYear
        {
            get => _currentYear;
            set
            {
                // The string form is announced only when SetProperty reports a change.
                if (SetProperty(ref _currentYear, value))
                {
                    OnPropertyChanged(nameof(CurrentYearString));
                }
            }
        }

        public bool IsAccountEnrolled
        {
            get => _isAccountEnrolled;
            set
            {
                SetProperty(ref _isAccountEnrolled, value);
            }
        }

        public bool IsAccountNotEnrolled
        {
            get => _isAccountNotEnrolled;
            set
            {
                SetProperty(ref _isAccountNotEnrolled, value);
            }
        }

        public bool IsStatementsListEmpty
        {
            get => _isStatementsListEmpty;
            set
            {
                SetProperty(ref _isStatementsListEmpty, value);
            }
        }

        public int StatementListHeight
        {
            get
            {
                var statementSize = CurrentStatements?.Count ?? 0;
                var statementGroupSize = StatementGroups?.Count ?? 0;
                // Fifty per statement and twenty per date group, plus 2.5 percent. For example, 4
                // statements in 2 groups give 200 + 40 = 240, then 240 + 6 = 246. Reading this
                // getter also raises RequiredHeight to at least the minimum, and through it
                // NoStatementsGridHeight, while it returns the raw size. That is why UpdateFilter
                // raises a change for this property.
                var size = (50 * statementSize) +
                           (20 * statementGroupSize);
                size += (int)(size * .025);
                RequiredHeight = size < _minimumListViewHeight ? _minimumListViewHeight : size;
                return size;
            }
        }

        public double RequiredHeight
        {
            get => _requiredHeight;
            set
            {
                SetProperty(ref _requiredHeight, value);
                // Always 150 less than RequiredHeight; for example, 460 gives 310.
                NoStatementsGridHeight = RequiredHeight - 150;
            }
        }

        public double NoStatementsGridHeight
        {
            get => _noStatementsGridHeight;
            set
            {
                SetProperty(ref _noStatementsGridHeight, value);
            }
        }

        public List<StatementGroup> StatementGroups
        {
            get => _statementGroups;
            set
            {
                SetProperty(ref _statementGroups, value);
            }
        }

        public string SelectEnrollmentADA => _languageProvider["Statements_EnrollLink_ADA_Text"];

        public string[] AvailableYears
        {
            get
            {
                // Eight entries running from InitialDateTime's year down to seven years earlier,
                // newest first.
                var years = new string[8];
                for (int i = 0; i <= 7; i++)
                {
                    years[i] = (InitialDateTime.Year - i).ToString();
                }
                return years;
            }
        }

        public string CurrentDocumentType
        {
            get => _currentDocumentType;
            set
            {
                SetProperty(ref _currentDocumentType, value);
            }
        }

        public string EnrollNowLinkTextADA
        {
            get => _enrollNowLinkTextADA;
            set
            {
                SetProperty(ref _enrollNowLinkTextADA, value);
            }
        }        
                
        /// <summary>
        /// The first entry of the localized comma-separated list serves as the "all types" value.
        /// </summary>
        public string ALL_FILTER => _languageProvider["Statements_CommaSeparatedDocumentTypes"]?.Split(',')[0];

        /// <summary>
        /// Entries are used exactly as split, without trimming, and the first one is the all-types
        /// entry.
        /// </summary>
        public string[] AvailableDocumentTypes => _languageProvider["Statements_CommaSeparatedDocumentTypes"]
            .Split(',')
            .Select(x => x)
            ?.ToArray();

        public IList<Statement> CurrentStatements
        {
            get => _currentStatements;
            set
            {
                SetProperty(ref _currentStatements, value);
                if (CurrentStatements?.Count > 0)
                {
                    // Groups statements by calendar day and orders the days newest first. Each
                    // group is the list of that day's statements, with the day as Date.
                    StatementGroups = CurrentStatements
                        .GroupBy(s => s.Date.Date, (key, g) =>
                        {
                            var group = new StatementGroup { Date = key.Date };
                            group.AddRange(g);
                            return group;
                        })
                        .OrderByDescending(g => g.Date).ToList();
                }
                else
                {
                    StatementGroups = new List<StatementGroup>();
                }
            }
        }

        private IList<Statement> AllStatements 
        {
            get => _allStatements;
            set
            {
                _allStatements = value;
            }
        }

        public class StatementGroup : List<Statement>
        {
            public DateTime Date { get; set; }
        }

        public ICommand StatementEnrollCommand { get; private set; }

        public ICommand StatementSettingsCommand { get; private set; }

        public ICommand UpdateFilterCommand { get; private set; }

        private async Task DisplayStatementEnroll()
        {
            await _navigationProvider.PushToAsync<StatementEnrollViewModel, Account>(_selectedAccount);
        }

        private async Task DisplayStatementSettings()
        {
            // Only an explicit true opens the update page; a null account or false opens the
            // display page.
            if (_selectedAccount?.IsEligibleForStatementEmailUpdate == true) 
            {
                await _navigationProvider.PushToAsync<StatementUpdateViewModel, Account>(_selectedAccount);
            }
            else
            {
                await _navigationProvider.PushToAsync<StatementEmailDisplayViewModel, Account>(_selectedAccount);
            }
        }

        private async Task NavigateToDetails(Statement statement)
        {
            if (statement?.Id != null)
            {
                // GprProduct accounts pass NWAccountAliasId to the detail page, and all other
                // accounts pass AccountAliasId. The value is written onto the statement itself
                // before the push.
                statement.AccountAliasId = _selectedAccount.NolbAccountSubType != AccountSubType.GprProduct
                    ? _selectedAccount.AccountAliasId
                    : _selectedAccount.NWAccountAliasId;
                await _navigationProvider.PushToAsync<StatementDetailViewModel, Statement>(statement);
            }
        }

        private async Task UpdateFilterCommandAction()
        {
            // While a load is in progress, a second trigger returns without doing anything.
            if (IsBusy)
            {
                return;
            }

            if(_selectedAccount == null)
            {
                IsBusy = false;
                return;
            }
            
            var statementInfoData = _session?.StatementsEnrollmentInfo?.ToList()
                .Find(x => x.AccountAliasId == _selectedAccount.AccountAliasId);
            EnrollNowLinkTextADA = _languageProvider["Statements_EnrollNowLink_Text_ADA"];
            // A non-empty email from the session entry takes precedence over the account's own
            // email and is written back onto the account.
            _selectedAccount.Email = !string.IsNullOrEmpty(statementInfoData?.Email)
                ? statementInfoData.Email : _selectedAccount.Email;

            var accountIsEnrolled = GetEnrollmentStatus(statementInfoData);
            IsAccountEnrolled = accountIsEnrolled;
            IsAccountNotEnrolled = !accountIsEnrolled;

            // When the account is not enrolled, the list height is set to the minimum, the
            // empty-list flag is cleared and no statements are fetched.
            if (!accountIsEnrolled)
            {
                RequiredHeight = _minimumListViewHeight;
                IsStatementsListEmpty = false;
                IsBusy = false;
                return;
            }

            await UpdateFilter();
        }

        private async Task UpdateFilter()
        {
            IsStatementsListEmpty = false;
            _hasErrors = false;

            // A year is added before the fetch so a rerun during the call skips it. It is removed
            // again on failure so that a later filter change retries it.
            if (!_retrievedYears.Contains(CurrentYear))
            {
                _retrievedYears.Add(CurrentYear);
                // Clears the visible list before fetching.
                ResetEnrolledStatementPage();
                var result = await RetrieveStatementForCurrentYear();

                if (result?.IsSuccessful == false)
                {
                    ShowAlert();
                    _hasErrors = true;
                    IsBusy = false;
                    _retrievedYears.Remove(CurrentYear);
                    return;
                }

                // Items are cached when present, and also when status and title equal the
                // localized "no statements found" values; AddStatements ignores a null Items list.
                // Any other result keeps the year marked as fetched but adds nothing to the cache.
                if (result?.Items?.Count > 0 || 
                    (result?.Status == _languageProvider["Statements_GetDocuments_NoStatementsFound_Status"] &&
                    result?.Title == _languageProvider["Statements_GetDocuments_NoStatementsFound_Title"]))
                {
                    AddStatements(result?.Items);
                    _hasErrors = false;
                }
            }

            // Keeps the statements for CurrentYear. A null type or the all-types value matches
            // every statement; otherwise FilterValue plus "s" must equal the type, so a
            // FilterValue of "Notice" matches the type "Notices".
            CurrentStatements = Enumerable.ToList(
                Enumerable.Where(AllStatements, si => si.Date.Year == CurrentYear && 
                                                      ((CurrentDocumentType ?? ALL_FILTER) == ALL_FILTER ||
                                                      $"{si.FilterValue}s" == (CurrentDocumentType ?? ALL_FILTER))));

            // The empty message shows only for an enrolled account whose filter yields nothing.
            IsStatementsListEmpty = IsAccountEnrolled && CurrentStatements.Count == 0;

            OnPropertyChanged(nameof(StatementListHeight));
            IsBusy = false;

        }

        /// <summary>
        /// Because this is async void, callers carry on without waiting for the alert to be
        /// dismissed.
        /// </summary>
        private async void ShowAlert()
        {
            await _alertProvider.DisplayAlertAsync(_languageProvider["Error_Title"],
                _languageProvider["TermIt_ExceptionPath_Error"],
                _languageProvider["Error_ButtonText_Ok"]);
        }

        private async Task<StatementList> RetrieveStatementForCurrentYear()
        {
            StatementList result = null;
            ServiceMethod serviceMethod = async () =>
            {
               result = await _docsImagesService.GetStatements(_selectedAccount, CurrentYear);
               return result;
            };

            try
            {
                await InvokeMethod(serviceMethod);
            }
            catch
            {
                ShowAlert();
                _hasErrors = true;
                _retrievedYears.Remove(CurrentYear);
            }

            // Null when the call threw; the year is uncached here so a later filter change
            // retries it, and UpdateFilter does not alert again.
            return result;
        }

        public void AddStatements(IList<Statement> statements)
        {
            if (statements != null)
            {
                foreach (var statement in statements)
                {
                    AllStatements.Add(statement);
                }
            }
        }

        /// <summary>
        /// Sets both enrollment flags to true and raises their change notifications explicitly;
        /// SetStatements sets the real values afterwards.
        /// </summary>
        private void ResetStatementsPage()
        {
            IsStatementsListEmpty = false;
            IsAccountNotEnrolled = true;
            ResetEnrolledStatementPage();
            IsAccountEnrolled = true;
            OnPropertyChanged(nameof(IsStatementsListEmpty));
            OnPropertyChanged(nameof(IsAccountNotEnrolled));
            OnPropertyChanged(nameof(IsAccountEnrolled));
            RequiredHeight = _minimumListViewHeight;
        }

        private void ResetEnrolledStatementPage()
        {
            CurrentStatements = new List<Statement>();
            StatementGroups = new List<StatementGroup>();
            OnPropertyChanged(nameof(StatementGroups));
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            ResetStatementsPage();
            await SetStatements(parameter);
            // Read after SetStatements. For a parameter that is not an Account, the flag keeps the
            // true value set by ResetStatementsPage.
            AnalyticsServiceProvider.CustomerIsEnrolledForAnalytics = IsAccountEnrolled;

            AnalyticsServiceProvider.TrackStateForPageLoad(
                "mob|accounts|statements",
                "accounts",
                "statements");

            return await Task.FromResult<Alert>(null);
        }

        private async Task SetStatements(object parameter)
        {
            if (parameter is Account account)
            {
                var statementInfoData = _session?.StatementsEnrollmentInfo?.ToList()
                    .Find(x => x.AccountAliasId == account.AccountAliasId);

                _selectedAccount = account;
                EnrollNowLinkTextADA = _languageProvider["Statements_EnrollNowLink_Text_ADA"];
                _selectedAccount.Email = !string.IsNullOrEmpty(statementInfoData?.Email)
                    ? statementInfoData.Email
                    : _selectedAccount.Email;

                var isAccountEnrolled = GetEnrollmentStatus(statementInfoData);

                if(isAccountEnrolled)
                {
                    await UpdateFilter();
                    // When the first load had no error, but the year is no longer marked as
                    // fetched or the filtered list came out empty, CurrentYear is decremented once
                    // and loaded again. This step back happens only one year.
                    if(!_hasErrors && (!_retrievedYears.Contains(CurrentYear) || IsStatementsListEmpty))
                    {
                        CurrentYear--;
                        await UpdateFilter();
                    }
                }
                else
                {
                    RequiredHeight = _minimumListViewHeight;
                    IsStatementsListEmpty = false;
                }

                // Set only after loading, so UpdateFilter computed IsStatementsListEmpty with the
                // true value left by ResetStatementsPage.
                IsAccountEnrolled = isAccountEnrolled;
                IsAccountNotEnrolled = !isAccountEnrolled;
            }
        }

        private bool GetEnrollmentStatus(StatementInfoData sessionValue)
        {
            if (sessionValue != null)
            {
                // When a session entry exists it decides, and only Enrolled counts. The account
                // fallback also accepts ForceEnrolled.
                return sessionValue.StatementEnrollmentStatus.Equals(EnrollmentStatus.Enrolled);
            }
            else
            {
                if (_selectedAccount.StatementEnrollmentStatus.Equals(EnrollmentStatus.Enrolled))
                    return true;
                return _selectedAccount.StatementEnrollmentStatus.Equals(EnrollmentStatus.ForceEnrolled);
            }
        }

        private void UpdateEmailAddress(string updatedEmail)
        {
            if (!string.IsNullOrEmpty(updatedEmail))
            {
                _selectedAccount.Email = updatedEmail;
            }
            // The toast shows even when the email is empty and the account keeps its old address.
            _alertProvider.DisplayCustomToast(_languageProvider["Transfer_SuccessLabel"] + " " + _languageProvider["UserEmailUpdated"]);
            MessagingCenter.Send<object>(this, Messages.StatementsAdaFocused.ToString());
        }

        private void RegisterMessagingEvents()
        {
            // The handler is moved from the previous instance to the newest one, so the current
            // page receives email updates.
            if (_lockCheck && _subscriber != null && _subscriber.TryGetTarget(out var previous))
            {
                // Removes the previous instance's handler, so only the newest instance reacts to
                // email updates.
                MessagingCenter.Unsubscribe<object, string>(previous,
                    Messages.StatementsUpdateEmailMessage.ToString());
            }
            MessagingCenter.Subscribe<object, string>(this,
                Messages.StatementsUpdateEmailMessage.ToString(), (sender, email) => {
                    UpdateEmailAddress(email);
                });
            _subscriber = new WeakReference<StatementsViewModel>(this);
            // Marks that a subscription exists for the next instance to take over.
            _lockCheck = true;
        }
    }
}
