/*
 * Loads an account's active and completed installment plans from the term-it service and exposes
 * them as grouped, expandable lists with running height totals for the view. InitializeAsync must
 * run first: it stores the Account parameter that every service call and navigation push reads,
 * fetches active plans and sets ActivePlanArea. DisplayCompletedPlan is a separate public step
 * that does the same for completed plans. Each plan becomes a header group. The "actual"
 * collections keep each group's expanded flag and its single detail item. Every toggle or nickname
 * change rebuilds the bound collection from them, and only expanded groups carry their detail
 * item.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Input;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Settings;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    public class TermItViewPlansViewModel : BaseViewModel
    {
        /// <summary>
        /// Per-platform height contributions. Header values are multiplied by the group count when
        /// a list loads. Body values are added or subtracted when a single group is expanded or
        /// collapsed.
        /// </summary>
        private const int _activePlanHeaderArea = 44;
        private const int _activePlanHeaderAreaAndroid = 60;
        private const int _activePlanBodyArea = 255;
        private const int _activePlanBodyAreaAndroid = 255;
        private const int _completedPlanHeaderArea = 48;
        private const int _completedPlanBodyArea = 258;
        private const int _completedPlanHeaderAreaAndroid = 58;
        private const int _completedPlanBodyAreaAndroid = 265;
        /// <summary>
        /// These two words end each group's accessibility text, so it reports the group's current
        /// open or closed state.
        /// </summary>
        private const string EXPANDED = "Expanded";
        private const string COLLAPSED = "Collapsed";
        /// <summary>
        /// Raw plan statuses. A group holding COMPLETED is shown as PAID_IN_FULL, while the
        /// accessibility status keeps the raw word.
        /// </summary>
        private const string EXPIRED = "Expired";
        private const string COMPLETED = "Completed";
        private const string PAID_IN_FULL = "Paid in Full";
        private const string ACTIVE = "Active";

        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly ITermItService _termItService;
        /// <summary>
        /// Bound collection that is replaced as a whole on every rebuild rather than edited in
        /// place.
        /// </summary>
        private ObservableCollection<ActivePlanGroup> _activePlansGroup;
        private ActivePlanGroup _selectedActivePlanGroup;
        private bool _isCompletedPlanVisible;

        /// <summary>
        /// The actual group is the source the bound list is rebuilt from. GetActivePlans also
        /// stores the same instance as the header group, so a nickname set on a header group found
        /// by lookup also changes the actual group.
        /// </summary>
        private ObservableCollection<ActivePlanGroup> _activePlansActualGroup;
        private ObservableCollection<ActivePlanGroup> _activePlansHeaderGroup;

        private ObservableCollection<CompletedPlanGroup> _completedPlansGroup;
        private ObservableCollection<CompletedPlanGroup> _completedPlansActualGroup;
        private int _activePlanArea;
        private int _completedPlanArea;
        private bool _activePlansAvailable;
        private bool _completedPlansAvailable;

        private Account _currentAccount;

        /// <summary>
        /// Holds the last transactions-plus-account payload passed to the transaction list page.
        /// </summary>
        private OfferInfo _getTermItGetTransactions;

        /// <summary>
        /// Only wires dependencies and commands. No data is loaded until InitializeAsync runs.
        /// </summary>
        public TermItViewPlansViewModel(ILanguageProvider languageProvider,
                                  INavigationProvider navigationProvider, 
                                  ITermItService termItService,
                                  ISession session)
            : base(session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            PageTitle = _languageProvider["TermIt_PlanDetails_PageTitle"];
            _termItService = termItService;
            // The completed section starts hidden; DisplayCompletedPlan shows it only when at
            // least one completed plan exists.
            IsCompletedPlanVisible = false;

            TermItEditNickNameCommand = CreateRelayCommandAsync<string>(DisplayTermItNicknameDialog);

            // Opens the learn-more page for the current account, which is still null if
            // InitializeAsync has not run.
            TermItLearnMoreCommand = CreateCommandAsync(async () =>
            {
                await _navigationProvider.PushToAsync<TermItLearnMoreNowViewModel, Account>(_currentAccount);
            });

            TermItViewMoreCommand = CreateCommandAsync(TermItViewMore);

            SelectActivePlanCommand = CreateRelayCommand<int>(SelectedActivePlan);
            ExternalBrowseCommand = CreateRelayCommand<string>(BrowseTo, false);
            SelectCompletedPlanCommand = CreateRelayCommand<int>(SelectedCompletedPlan);
        }

        public bool IsCompletedPlanVisible
        {
            get { return _isCompletedPlanVisible; }
            set { SetProperty(ref _isCompletedPlanVisible, value); }
        }

        public ObservableCollection<ActivePlanGroup> ActivePlansGroup
        {
            get { return _activePlansGroup; }
            set { SetProperty(ref _activePlansGroup, value); }
        }
         public ObservableCollection<CompletedPlanGroup> CompletedPlansGroup
        {
            get { return _completedPlansGroup; }
            set { SetProperty(ref _completedPlansGroup, value); }
        }

        public int ActivePlanArea
        {
            get { return _activePlanArea; }
            set { SetProperty(ref _activePlanArea, value); }
        }
        public int CompletedPlanArea
        {
            get { return _completedPlanArea; }
            set { SetProperty(ref _completedPlanArea, value); }
        }
        public bool ActivePlansAvailable
        {
            get
            {
                return _activePlansAvailable;
            }
            set
            {
                SetProperty(ref _activePlansAvailable, value);
            }
        }
        public bool CompletedPlansAvailable
        {
            get
            {
                return _completedPlansAvailable;
            }
            set
            {
                SetProperty(ref _completedPlansAvailable, value);
            }
        }

        public ICommand SelectActivePlanCommand { get; private set; }
        public ICommand SelectCompletedPlanCommand { get; private set; }
        public ICommand TermItEditNickNameCommand { get; private set; }
        public ICommand ExternalBrowseCommand { get; private set; }
        public ICommand TermItLearnMoreCommand { get; private set; }
        public ICommand TermItViewMoreCommand { get; private set; }
        #region method

        /// <summary>
        /// Looks up the active header group whose composite NickNameId matches the tapped row. It
        /// stamps the account alias id on that group and opens the nickname dialog with the group
        /// as its payload. When the dialog returns, GetNickNameContext receives the dialog's view
        /// model.
        /// </summary>
        private async Task DisplayTermItNicknameDialog(string nickNameId)
        {
            _selectedActivePlanGroup = _activePlansHeaderGroup?.FirstOrDefault(plan => plan.NickNameId == nickNameId);
            _selectedActivePlanGroup.AccountAliasId = _currentAccount?.AccountAliasId;

            await _navigationProvider.DisplayDialog<TermItNickNameViewModel, ActivePlanGroup>(GetNickNameContext, _selectedActivePlanGroup);
            await Task.CompletedTask;
        }

        /// <summary>
        /// Dialog callback. It runs only when a group was selected and the argument is the nickname
        /// dialog's view model. It copies the edited nickname onto the group, hides the nickname
        /// line when the value is blank or whitespace, and rebuilds the bound list. Because the
        /// header and actual groups are one collection, the new name carries into the rebuilt
        /// groups. NickNameId is not recomputed, so it keeps the old nickname.
        /// </summary>
        private Task GetNickNameContext(object arg)
        {
            if (_selectedActivePlanGroup != null)
            {
                if (arg is TermItNickNameViewModel vm)
                {
                    _selectedActivePlanGroup.NickName = vm?.UpdateNickName;
                    _selectedActivePlanGroup.ShowNickName = !string.IsNullOrWhiteSpace(_selectedActivePlanGroup.NickName);
                    ActivePlansGroup = GetExpandedActivePlans();
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns null when the completed plans could not be fetched and an empty string
        /// otherwise. The bound collection is cleared before the fetch, so a failed load leaves an
        /// empty list. A count of zero turns off CompletedPlansAvailable, which InitializeAsync set
        /// to true. Otherwise the section becomes visible and the header heights are added to
        /// CompletedPlanArea. For example, two completed plans add 2 × 58 = 116 on Android and 2 ×
        /// 48 = 96 elsewhere.
        /// </summary>
        public async Task<string> DisplayCompletedPlan()
        {
            CompletedPlansGroup = new ObservableCollection<CompletedPlanGroup>();
            _completedPlansActualGroup = await GetCompletedPlans();
            if (_completedPlansActualGroup == null)
            {
                return null;
            }
            CompletedPlansGroup = GetExpandedCompletedPlans();
            //Hide completed plan section if there are no completed plans.
            if (CompletedPlansGroup != null)
            {
                if (CompletedPlansGroup.Count == 0)
                {
                    CompletedPlansAvailable = false;
                }
                else
                {
                    IsCompletedPlanVisible = true;

                    CompletedPlanArea += Device.RuntimePlatform == "Android" ? CompletedPlansGroup.Count * _completedPlanHeaderAreaAndroid : CompletedPlansGroup.Count * _completedPlanHeaderArea;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Hands the address to the navigation provider to open as an external URI.
        /// </summary>
        private void BrowseTo(string address)
        {
            _navigationProvider.OpenUri(address, false);
        }

        /// <summary>
        /// Decides between the transaction list and the no-offers page. The card must pass an
        /// eligibility check that is successful, marks the card eligible, and has
        /// RemainingPlansAllowed other than zero. It must also return at least one transaction. Any
        /// other outcome, including a null result, pushes the no-offers page. Both pushes pass
        /// OnBackToPageLoad, so the page-load analytics fire again on return.
        /// </summary>
        private async Task TermItViewMore()
        {
            var eligibalityResult = new CardEligilityResult();
            // The result starts as a new default object, so the condition below is tested against
            // that object if the lambda never assigns a service result.
            await InvokeMethod(async () => { eligibalityResult = await _termItService.GetCardEligibility(_currentAccount?.AccountAliasId); return eligibalityResult; },
                                _languageProvider["TermIt_ExceptionPath_Error"], false, true);
            if (eligibalityResult != null && eligibalityResult.IsSuccessful && eligibalityResult.IsCardTermItEligible && 
                eligibalityResult.RemainingPlansAllowed != 0)
            {
                var transactions = new TransactionsResult();
                await InvokeMethod(async () => { transactions = await _termItService.GetTransactions(_currentAccount?.AccountAliasId); return transactions; },
                                _languageProvider["TermIt_ExceptionPath_Error"], false, true);
                if (transactions?.Transactions?.Count > 0)
                {
                    _getTermItGetTransactions = new OfferInfo { Transactions = transactions, SelectedAccount = _currentAccount };
                    await _navigationProvider.PushToAsync<TermItTransactionListViewModel, OfferInfo>(_getTermItGetTransactions, OnBackToPageLoad);                    
                }
                else
                {
                    await _navigationProvider.PushToAsync<TermItNoOffersViewModel, Account>(_currentAccount, OnBackToPageLoad);
                }
            }
            else
            {
                await _navigationProvider.PushToAsync<TermItNoOffersViewModel, Account>(_currentAccount, OnBackToPageLoad);
            }
        }

        /// <summary>
        /// Fetches active plans when isActivePlans is true and completed plans when it is false.
        /// The lambda assigns the service result to the local variable, which is then returned. An
        /// exception that escapes InvokeMethod is turned into null, which both callers treat as a
        /// failed load.
        /// </summary>
        private async Task<PlansResult> GetPlans(string accountId, bool isActivePlans)
        {
            var result = new PlansResult();
            try
            {
                result = new PlansResult();
                await InvokeMethod(async () => { result = await _termItService.GetPlans(accountId, isActivePlans); return result; },
                                    _languageProvider["TermIt_ExceptionPath_Error"], false, true);
                return result;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a fresh set of completed groups from the actual collection. The header fields are
        /// copied and the expired flag is recomputed from the status text. The displayed status
        /// becomes "Paid in Full" for COMPLETED, and the accessibility text reflects the current
        /// expanded state. Only expanded groups get their detail item, so collapsed rows render as
        /// headers alone.
        /// </summary>
        private ObservableCollection<CompletedPlanGroup> GetExpandedCompletedPlans()
        {
            var result = new ObservableCollection<CompletedPlanGroup>();

            foreach (var item in _completedPlansActualGroup)
            {
                var group = new CompletedPlanGroup
                {
                    Name = item.Name,
                    NickName = item.NickName,
                    NickNameId = item.NickNameId,
                    PlanId = item.PlanId,
                    ShowNickName = !string.IsNullOrWhiteSpace(item.NickName),
                    CompletionPercentage = item.CompletionPercentage,
                    CurrentProgress = item.CurrentProgress,
                    IsPlanExpired = item.Status == EXPIRED,
                    StatusADA = item.Status,
                    Status = item.Status == COMPLETED ? PAID_IN_FULL : item.Status,
                    PlanADA = GetCompletedPlanADA(item, item.Expanded)
                };
                if (item.Expanded)
                {
                    group.Expanded = true;
                    foreach (var plan in item)
                    {
                        group.Add(plan);
                    }
                }
                result.Add(group);
            }
            return result;
        }

         /// <summary>
         /// Active counterpart of GetExpandedCompletedPlans. It copies header fields and
         /// accessibility text, and adds the detail item only to groups whose expanded flag is set.
         /// </summary>
         private ObservableCollection<ActivePlanGroup> GetExpandedActivePlans()
        {
            var result = new ObservableCollection<ActivePlanGroup>();

            foreach (var item in _activePlansActualGroup)
            {
                var group = new ActivePlanGroup
                {
                    Name = item.Name,
                    NickName = item.NickName,
                    NickNameId = item.NickNameId,
                    PlanId = item.PlanId,
                    ShowNickName = !string.IsNullOrWhiteSpace(item.NickName),
                    CompletionPercentage = item.CompletionPercentage,
                    CurrentProgress = item.CurrentProgress,
                    PlanADA = GetActivePlanADA(item, item.Expanded)
                };
                if (item.Expanded)
                {
                    group.Expanded = true;
                    foreach (var plan in item)
                    {
                        group.Add(plan);
                    }
                }
                result.Add(group);
            }
            return result;
        }

        /// <summary>
        /// The index must be a valid position in the actual active collection. The toggle flips
        /// that group's flag and adjusts ActivePlanArea by one body height. For example, three
        /// plans on a non-Android device give 3 × 44 = 132. Expanding one gives 132 + 255 = 387,
        /// and collapsing it brings the total back to 132.
        /// </summary>
        private void SelectedActivePlan(int selectedItemIndex)
        {
             // Expand/Collapse the selected plan
            _activePlansActualGroup[selectedItemIndex].Expanded = !_activePlansActualGroup[selectedItemIndex].Expanded;
            if (_activePlansActualGroup[selectedItemIndex].Expanded)
                ActivePlanArea = ActivePlanArea + (Device.RuntimePlatform == "Android" ? _activePlanBodyAreaAndroid : _activePlanBodyArea);
            else
                ActivePlanArea = ActivePlanArea - (Device.RuntimePlatform == "Android" ? _activePlanBodyAreaAndroid : _activePlanBodyArea);

          
            // Update the plan groups to refresh the view with a new grouped list
            ActivePlansGroup = GetExpandedActivePlans();
        }

        /// <summary>
        /// Same toggle for completed plans, using the completed body heights: 258 off Android and
        /// 265 on Android.
        /// </summary>
        private void SelectedCompletedPlan(int selectedItemIndex)
        {
            _completedPlansActualGroup[selectedItemIndex].Expanded = !_completedPlansActualGroup[selectedItemIndex].Expanded;
            if (_completedPlansActualGroup[selectedItemIndex].Expanded)
                CompletedPlanArea = CompletedPlanArea + (Device.RuntimePlatform == "Android" ? _completedPlanBodyAreaAndroid : _completedPlanBodyArea);
            else
                CompletedPlanArea = CompletedPlanArea - (Device.RuntimePlatform == "Android" ? _completedPlanBodyAreaAndroid : _completedPlanBodyArea);

            // Update the plan groups to refresh the view with a new grouped list
            CompletedPlansGroup = GetExpandedCompletedPlans();
        }

        /// <summary>
        /// Fetches active plans for the current account and returns null if the result or its plan
        /// list is missing. Each plan yields one collapsed header group containing exactly one
        /// detail view model. Both carry the same composite key, PlanId, PlanName and PlanNickName
        /// joined by underscores; plan P1 named Gold with no nickname gives "P1_Gold_".
        /// </summary>
        private async Task<ObservableCollection<ActivePlanGroup>> GetActivePlans()
        {
            var plans = await GetPlans(_currentAccount?.AccountAliasId, true);
            if (plans == null || plans.Plans == null)
            {
                return null;
            }

            var eachPlan = new ObservableCollection<TermItActivePlanViewModel>();
            var plansGroup = new ObservableCollection<ActivePlanGroup>();

            foreach (var plan in plans.Plans)
            {
                var currentGroup = new ActivePlanGroup();
                {
                    currentGroup.ShowNickName = !string.IsNullOrWhiteSpace(plan.PlanNickName);
                    currentGroup.NickName = plan.PlanNickName;
                    currentGroup.Name = plan.PlanName;
                    // This key is what DisplayTermItNicknameDialog matches against the command
                    // parameter.
                    currentGroup.NickNameId = plan.PlanId + "_" + plan.PlanName + "_" + plan.PlanNickName;
                    currentGroup.PlanId = plan.PlanId;
                    // A completion of 75 is shown as "75%".
                    currentGroup.CompletionPercentage = plan.PercentageComplete + "%";
                    currentGroup.CurrentProgress = plan.PercentageComplete / 100;
                     currentGroup.Expanded = false;
                }

                // The detail item holds both the display values and the spoken accessibility
                // strings. Amounts are prefixed with "$" before CurrencyHelper formats them, and
                // dates use MM/dd/yyyy.
                var eachActivePlan = new TermItActivePlanViewModel
                {
                    Id= plan.PlanId,
                    Name = plan.PlanName,
                    ShowDetail = false,
                    NickName = plan.PlanNickName,
                    NickNameId = plan.PlanId + "_" + plan.PlanName + "_" + plan.PlanNickName,
                    ShowNickName = !string.IsNullOrWhiteSpace(plan.PlanNickName),
                    CompletionPercentage = plan.PercentageComplete + "%",
                    CurrentProgress = plan.PercentageComplete / 100,
                    PaymentAmount = plan.PaymentAmount,
                    APR = plan.PlanApr + "%",
                    RateAmount = plan.RateAmount,
                    NumberOfPayments = plan.TotalPayments,
                    ActualAmount = plan.PlanTransactionAmount,
                    RemainingAmount = plan.AmountOutstanding,
                    CreationDate = plan.PlanCreated.ToString("MM/dd/yyyy"),
                    Status = ACTIVE,

                    // ADA
                    PlanPaymentADA = _languageProvider["TermIt_PlanDetails_PlanPaymentAmount"] + " " + CurrencyHelper.FormatCurrencyinString("$" + plan.PaymentAmount),
                    PlanAPRADA = string.Format("{0} {1}%", _languageProvider["TermIt_SelectPlan_PlanAPR"], plan.PlanApr),
                    PlanTermsADA = string.Format("{0} {1} {2} {3}",
                            _languageProvider["TermIt_PlanDetails_PlanTerms"],
                            plan.TotalPayments,
                            _languageProvider["TermIt_PlanDetails_MonthlyPaymentsOf"],
                            CurrencyHelper.FormatCurrencyinString("$" + plan.RateAmount)),
                    PlanOriginalAmountADA = _languageProvider["TermIt_PlanDetails_OriginalPlanAmount"] + " " + CurrencyHelper.FormatCurrencyinString("$" + plan.PlanTransactionAmount),
                    PlanRemainingBalanceADA = _languageProvider["TermIt_PlanDetails_RemainingBalance"] + " " + CurrencyHelper.FormatCurrencyinString("$" + plan.AmountOutstanding),
                    PlanCreationDateADA = string.Format("{0} {1:MM/dd/yyyy}", _languageProvider["TermIt_PlanDetails_PlanCreationDate"], plan.PlanCreated),
                    PlanStatusADA = _languageProvider["TermIt_PlanDetails_PlanStatusActive"],
                };
                eachPlan.Add(eachActivePlan);
                currentGroup.Add(eachActivePlan);
                plansGroup.Add(currentGroup);
            }

            // Stores the same instance that is returned. This makes nickname lookups and the
            // actual group share their objects.
            _activePlansHeaderGroup = plansGroup;
            return plansGroup;
        }
        /// <summary>
        /// Builds the spoken header text, for example "Gold. Trip. 75% Complete. Collapsed".
        /// </summary>
        private string GetActivePlanADA(ActivePlanGroup item, bool isExpanded)
        {
            var expand = isExpanded ? EXPANDED : COLLAPSED;
            return String.Format("{0}. {1}. {2} Complete. {3}", item.Name, item.NickName, item.CompletionPercentage, expand);
        }
        /// <summary>
        /// Completed header text uses the raw status instead of the percentage, for example "Gold.
        /// Trip. Expired. Expanded".
        /// </summary>
        private string GetCompletedPlanADA(CompletedPlanGroup item, bool isExpanded)
        {
            var expand = isExpanded ? EXPANDED : COLLAPSED;
            return String.Format("{0}. {1}. {2}. {3}", item.Name, item.NickName, item.StatusADA , expand);
        }

        /// <summary>
        /// Same shape as GetActivePlans, for completed plans. Each group's Status and StatusADA are
        /// EXPIRED or COMPLETED, depending on HasPlanExpired. The detail item already shows "Paid
        /// in Full" for a plan that has not expired, while its group keeps COMPLETED until
        /// GetExpandedCompletedPlans maps it.
        /// </summary>
        private async Task<ObservableCollection<CompletedPlanGroup>> GetCompletedPlans()
        {
            var plans = await GetPlans(_currentAccount?.AccountAliasId, false);
            if (plans == null || plans.Plans == null)
            {
                return null;
            }

            var eachPlan = new ObservableCollection<TermItCompletedPlanViewModel>();
            var plansGroup = new ObservableCollection<CompletedPlanGroup>();

            foreach (var plan in plans.Plans)
            {
                var currentGroup = new CompletedPlanGroup();
                {
                    currentGroup.ShowNickName = !string.IsNullOrWhiteSpace(plan.PlanNickName);
                    currentGroup.NickName = plan.PlanNickName;
                    currentGroup.Name = plan.PlanName;
                    currentGroup.NickNameId = plan.PlanId + "_" + plan.PlanName + "_" + plan.PlanNickName;
                    currentGroup.PlanId = plan.PlanId;
                    currentGroup.CompletionPercentage = plan.PercentageComplete + "%";
                    currentGroup.IsPlanExpired = plan.HasPlanExpired;
                    currentGroup.Status = plan.HasPlanExpired ? EXPIRED : COMPLETED;
                    currentGroup.StatusADA = plan.HasPlanExpired ? EXPIRED : COMPLETED;
                    currentGroup.CurrentProgress = plan.PercentageComplete / 100;
                    currentGroup.Expanded = false;
                }

                var eachCompletedPlan = new TermItCompletedPlanViewModel
                {
                    Id = plan.PlanId,
                    Name = plan.PlanName,
                    ShowDetail = false,
                    NickName = plan.PlanNickName,
                    NickNameId = plan.PlanId + "_" + plan.PlanName + "_" + plan.PlanNickName,
                    ShowNickName = !string.IsNullOrWhiteSpace(plan.PlanNickName),
                    CompletionPercentage = plan.PercentageComplete + "%",
                    CurrentProgress = plan.PercentageComplete / 100,
                    PaymentAmount = plan.PaymentAmount,
                    APR = plan.PlanApr + "%",
                    RateAmount = plan.RateAmount,
                    NumberOfPayments = plan.TotalPayments,
                    ActualAmount = plan.PlanTransactionAmount,
                    RemainingAmount = plan.AmountOutstanding,
                    CreationDate = plan.PlanCreated.ToString("MM/dd/yyyy"),
                    Status = plan.HasPlanExpired ? EXPIRED : PAID_IN_FULL,
                    StatusADA = plan.HasPlanExpired ? EXPIRED : COMPLETED,
                    PlanExpired = plan.HasPlanExpired,

                    // ADA
                    PlanPaymentADA = _languageProvider["TermIt_PlanDetails_PlanPaymentAmount"] + " " + CurrencyHelper.FormatCurrencyinString("$" + plan.PaymentAmount),
                    PlanAPRADA = string.Format("{0} {1}%", _languageProvider["TermIt_SelectPlan_PlanAPR"], plan.PlanApr),
                    PlanTermsADA = String.Format("{0} {1} monthly payments of {2}",
                            _languageProvider["TermIt_PlanDetails_PlanTerms"],
                            plan.TotalPayments,
                            CurrencyHelper.FormatCurrencyinString("$" + plan.RateAmount)),
                    PlanOriginalAmountADA = _languageProvider["TermIt_PlanDetails_OriginalPlanAmount"] + " " + CurrencyHelper.FormatCurrencyinString("$" + plan.PlanTransactionAmount),
                    PlanRemainingBalanceADA = _languageProvider["TermIt_PlanDetails_RemainingBalance"] + " " + CurrencyHelper.FormatCurrencyinString("$" + plan.AmountOutstanding),
                    PlanCreationDateADA = string.Format("{0} {1:MM/dd/yyyy}", _languageProvider["TermIt_PlanDetails_PlanCreationDate"], plan.PlanCreated),
                    PlanStatusADA = _languageProvider["TermIt_PlanDetails_PlanStatus"] + " " + (plan.HasPlanExpired ? EXPIRED : COMPLETED),

                };
                eachPlan.Add(eachCompletedPlan);
                currentGroup.Add(eachCompletedPlan);
                plansGroup.Add(currentGroup);
            }            
            return plansGroup;
        }

        #endregion

        #region lifecycle

        /// <summary>
        /// The parameter is read as an Account, and every later service call and navigation step
        /// depends on it. A failed active-plan fetch returns an alert with the error suppressed and
        /// skips the rest.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            _currentAccount = parameter as Account;

            _activePlansActualGroup = await GetActivePlans();
            if (_activePlansActualGroup == null)
            {
                return new Alert { SuppressError = true };
            }

            // On Android the header height depends on the count: 1 plan adds 88, 2 or 3 plans add
            // 68 each, and 0 or 4 or more add 60 each. Three plans add 204. Other platforms add 44
            // per plan.
            ActivePlansGroup = GetExpandedActivePlans();

           if (ActivePlansGroup.Count == 1)
                ActivePlanArea += Device.RuntimePlatform == "Android" ? ActivePlansGroup.Count * 88 : ActivePlansGroup.Count * _activePlanHeaderArea;
            else if (ActivePlansGroup.Count > 1 && ActivePlansGroup.Count < 4)
                ActivePlanArea += Device.RuntimePlatform == "Android" ? ActivePlansGroup.Count * 68: ActivePlansGroup.Count * _activePlanHeaderArea;
            else
                ActivePlanArea += Device.RuntimePlatform == "Android" ? ActivePlansGroup.Count * _activePlanHeaderAreaAndroid : ActivePlansGroup.Count * _activePlanHeaderArea;

            // The completed section is assumed available here until DisplayCompletedPlan finds
            // none.
            CompletedPlansAvailable = true;
            ActivePlansAvailable = ActivePlansGroup.Count != 0;
            // This line writes to the Account object that was passed in as the parameter.
            _currentAccount.IsTermItEligible = true;
            
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it plan details", "termit", "term it");
            // A null alert signals that initialization succeeded.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Navigation callback that repeats the page-load tracking call when the user comes back to
        /// this page.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it plan details", "termit", "term it");
        }

        #endregion
        #region  Nested classes
        
        /// <summary>
        /// A group is itself the list of its detail rows, with header fields added. It holds one
        /// detail item when expanded and none when collapsed. AccountAliasId is set only just
        /// before the nickname dialog opens.
        /// </summary>
        public class ActivePlanGroup : ObservableCollection<TermItActivePlanViewModel>
        {
            public string Name { get; set; }
            public string NickName { get; set; }
            public string NickNameId { get; set; }
            public string PlanId { get; set; }
            public bool ShowDetail { get; set; }
            public bool ShowNickName { get; set; }
            public bool Expanded { get; set; }
            public string PlanADA { get; set; }
             public string CompletionPercentage { get; set; }
            public decimal CurrentProgress { get; set; }
            public string AccountAliasId { get; set; }
        }
        /// <summary>
        /// Completed-plan group. Status is the displayed text, which may be "Paid in Full", while
        /// StatusADA keeps the raw status for the spoken header.
        /// </summary>
        public class CompletedPlanGroup : ObservableCollection<TermItCompletedPlanViewModel>
        {
            public string Name { get; set; }
            public string NickName { get; set; }
            public string Status { get; set; }
            public string StatusADA { get; set; }
            public string NickNameId { get; set; }
            public string PlanId { get; set; }
            public bool IsPlanExpired { get; set; }
            public bool ShowDetail { get; set; }
            public bool ShowNickName { get; set; }
            public bool Expanded { get; set; }
            public string PlanADA { get; set; }
            public string CompletionPercentage { get; set; }
            public decimal CurrentProgress { get; set; }
        }
        #endregion
    }
}
