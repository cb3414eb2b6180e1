/*
 * Lists the payment-plan offers for one transaction, lets the user pick one, and hands the choice
 * on to the review page. InitializeAsync takes the PlanCreation passed from the previous page,
 * fetches offers through ITermItService.GetPlanOffers, stores the result in PlanData and builds
 * one TermItSelectPlanViewModel per offer. SelectionChanged keeps the current and previous choice
 * in step, flipping IsSelected and the checked word in each accessibility text. NextToReviewPlan
 * writes the chosen plan's values into the same PlanCreation instance and pushes the review page
 * with it.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    public class TermItSelectPlansViewModel : BaseViewModel
    {
        /// <summary>
        /// Inserted into every plan's accessibility text and swapped by case-sensitive Replace
        /// calls in SelectionChanged; "Unchecked" does not contain "Checked" with a capital C, so
        /// replacing CHECKED never touches an unchecked text.
        /// </summary>
        private const string UNCHECKED = "Unchecked";
        private const string CHECKED = "Checked";
        #region private fields
        private readonly INavigationProvider _navigator;
        private readonly ITermItService _termItService;
        private readonly ILanguageProvider _languageProvider;
        private string _transactionId;
        private ObservableCollection<TermItSelectPlanViewModel> _plans;
        /// <summary>
        /// The PlanCreation received in InitializeAsync; this page fills in its plan fields and
        /// forwards the same object to the review page.
        /// </summary>
        private PlanCreation _termItCreateModel;
        private bool _showError;
        /// <summary>
        /// Set on the first selection and never cleared; NextToReviewPlan uses it to decide between
        /// navigating and showing the error.
        /// </summary>
        private bool _selected;
        private TermItSelectPlanViewModel _selectedPlan;
        /// <summary>
        /// Holds the plan chosen before the current one so SelectionChanged can clear its selected
        /// state and accessibility text.
        /// </summary>
        private TermItSelectPlanViewModel _previousSelected;
        private decimal _transactionAmount;
        private int _availablePlanCount;

        #endregion

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="navigator">Navigation service provider</param>
        /// <param name="languageProvider">Language provider for language support</param>
        /// <param name="termItService">TermIt service provider</param>
        public TermItSelectPlansViewModel(ISession session, INavigationProvider navigator, ILanguageProvider languageProvider, ITermItService termItService) : base(session)
        {
           _languageProvider = languageProvider;
            _navigator = navigator;
            _termItService = termItService;

            PageTitle = languageProvider["TermItSelectPlanPageTitle"];

            BackToTermItTabCommand = CreateCommand(BackToAccountDetail);
            TermItNextToReviewCommand = CreateCommand(NextToReviewPlan);
            SelectPlanChangeCommand = CreateRelayCommand<object>(SelectionChanged);

        }

        #region properties
        /// <summary>
        /// Plan data for binding to chart and plan lists
        /// </summary>
        private PlanOffersResult PlanData { get; set; }

        /// <summary>
        /// Transation id where the plans are applicable
        /// </summary>
        public string TransactionId
        {
            get { return _transactionId; }
            set { SetProperty(ref _transactionId, value); }
        }

        /// <summary>
        /// Total number of available plans
        /// </summary>
        public int AvailablePlanCount
        {
            get { return _availablePlanCount; }
            set { SetProperty(ref _availablePlanCount, value); }
        }

        /// <summary>
        /// Transaction amount where the plans are applicable
        /// </summary>
        public decimal TransactionAmount
        {
            get { return _transactionAmount; }
            set { SetProperty(ref _transactionAmount, value); }
        }

        /// <summary>
        /// Plans for selection
        /// </summary>
        public ObservableCollection<TermItSelectPlanViewModel> Plans
        {
            get { return _plans; }
            set { SetProperty(ref _plans, value); }
        }

        /// <summary>
        /// Shows the error
        /// </summary>
        public bool ShowError
        {
            get { return _showError; }
            set { SetProperty(ref _showError, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Select Plan change event
        /// </summary>
        public ICommand SelectPlanChangeCommand { get; private set; }

        /// <summary>
        /// Command to change the page to review plan page.
        /// </summary>
        public ICommand TermItNextToReviewCommand { get; private set; }

        /// <summary>
        /// Command to navigate back to term it tab page.
        /// </summary>
        public ICommand BackToTermItTabCommand { get; private set; }
        #endregion

        #region Command Methods

        /// <summary>
        /// Go back to account detail page
        /// </summary>
        private void BackToAccountDetail()
        {
            // Returns to the account's transactions page with the TermIt tab open, using the
            // account carried in the PlanCreation.
            _navigator.NavigateToAsync<TransactionsViewModel, TransactionsData>(new TransactionsData
            {
                CurrentAccount = _termItCreateModel.SelectedAccount,
                CurrentTab = TransactionTabs.TermIt           
            });
        }

        /// <summary>
        /// Method for generating the view model for select plan page
        /// </summary>
        private void GeneratePlanViewModel()
        {
            // Initialize Plan List if needed
            if (Plans == null)
            {
                // The collection is created once and existing items are kept, so each call appends
                // the offers from PlanData.
                Plans = new ObservableCollection<TermItSelectPlanViewModel>();
            }

            if (PlanData != null)
            {
                TransactionAmount = PlanData.TransactionAmount;

                // Populate plan list
                if (PlanData.PlanOffers != null)
                {
                    // Positions are pre-incremented before use, so with three offers the texts get
                    // "1 of 3", "2 of 3" and "3 of 3".
                    int currentPosition = 0;
                    int lastPosition = PlanData.PlanOffers.Count;
                    AvailablePlanCount = lastPosition;
                    foreach (var plan in PlanData.PlanOffers)
                    {
                        TermItSelectPlanViewModel vm = new TermItSelectPlanViewModel
                        {
                            PlanID = plan.PlanId,
                            NoOfPayments = plan.NumberOfPayments,
                            Amount = plan.Amount,
                            Interest = plan.Interest,
                            InterestAmount = plan.InterestAmount,
                            IsSelected = false
                        };

                        // Every plan starts unchecked, matching IsSelected = false above.
                        vm.SelectPlanADA = GetPlansADAMessage(vm, ++currentPosition, lastPosition);
                        Plans.Add(vm);
                    }
                }
            }
        }

        /// <summary>
        /// Gets TermIt offer articles
        /// </summary>
        /// <param name="vm">Offer details</param>
        /// <param name="currentPosition">Position number of transactions according to the list</param>
        /// <param name="lastPosition">Last position number of transactions according to the list</param>
        /// <returns>Returns the string for accessibility description</returns>
        private string GetPlansADAMessage(TermItSelectPlanViewModel vm, int currentPosition, int lastPosition)
        {
            // The localized template receives, in order: number of payments, formatted monthly
            // amount, interest rate, formatted total interest, the unchecked word, position and
            // total count. Amounts get a "$" prefix before CurrencyHelper formats them.
            return string.Format(_languageProvider["TermItSelectPlan"],
                vm.NoOfPayments,
                CurrencyHelper.FormatCurrencyinString("$" + vm.Amount.ToString()),
                vm.Interest,
                CurrencyHelper.FormatCurrencyinString("$" + vm.InterestAmount.ToString()),
                UNCHECKED,
                currentPosition,
                lastPosition);
        }

        /// <summary>
        /// External Initialize method
        /// </summary>
        /// <param name="parameter">parameters to initialize with</param>
        /// <returns>async task</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            _termItCreateModel = parameter as PlanCreation;
            if (_termItCreateModel != null)
            {
                // The lambda assigns the service response to this captured local, so after
                // InvokeMethod completes the response is read from result; if the call never
                // assigns it, the default instance is checked instead.
                PlanOffersResult result = new PlanOffersResult();
                ServiceMethod call = async () => { return result = await _termItService.GetPlanOffers(_termItCreateModel.SelectedAccount?.AccountAliasId, _termItCreateModel.TransactionId); };

                try
                {
                    // Exceptions that escape InvokeMethod are caught below and end initialization
                    // early with a suppressed alert, skipping the page-load tracking.
                    await InvokeMethod(call, _languageProvider["TermIt_ExceptionPath_Error"]);

                    if (result.IsSuccessful)
                    {
                        PlanData = result;
                        // The review page shows TransactionAmount from this model, so the amount
                        // from the offers response is copied into it here.
                        _termItCreateModel.TransactionAmount = result.TransactionAmount;
                        GeneratePlanViewModel();

                    }
                }
                catch (Exception)
                {
                    return new Alert { SuppressError = true };
                }
            }
            // Runs whenever no exception was caught, including when the parameter is not a
            // PlanCreation.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it plans", "termit", "term it", null);

            return await Task.FromResult(default(Alert));
        }

        /// <summary>
        /// Passed as the callback of PushToAsync in NextToReviewPlan, to send this page's load
        /// tracking again when the user comes back to it.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it plans", "termit", "term it", null);
        }

        /// <summary>
        /// Method to handle the plan selection
        /// </summary>
        public void SelectionChanged(object item)
        {
            _selected = true;
            ShowError = false;
            // Remember the previously selected plan
            if (_selectedPlan != null)
            {
                // The previous choice is only replaced when a plan was already selected; the first
                // selection leaves it null.
                _previousSelected = _selectedPlan;
            }

            // The new item is marked selected and its accessibility text switched from the
            // unchecked to the checked word.
            _selectedPlan = item as TermItSelectPlanViewModel;
            if (_selectedPlan != null)
            {
                _selectedPlan.IsSelected = true;
                _selectedPlan.SelectPlanADA = _selectedPlan.SelectPlanADA.Replace(UNCHECKED, CHECKED);
            }

            // Tapping the plan that is already selected makes previous and current the same
            // object, so it stays selected rather than being cleared.
            if (_previousSelected != null & _previousSelected != _selectedPlan)
            {
                _previousSelected.IsSelected = false;
                _previousSelected.SelectPlanADA = _previousSelected.SelectPlanADA.Replace(CHECKED, UNCHECKED);
            }
            // Records the number of payments of the chosen plan for analytics before tracking the
            // plan-start action.
            AnalyticsServiceProvider.TermitPlanSelected = _selectedPlan.NoOfPayments.ToString();
            AnalyticsServiceProvider.TrackActionForSStTrack("term it plan", "start", "mob|accounts|term it plans", "termit");
        }

        /// <summary>
        /// Method to push the page to create plan
        /// </summary>
        public void NextToReviewPlan()
        {
            // Without a selection the navigation is skipped and the error is shown;
            // SelectionChanged hides it again.
            if (_selected)
            {
                // Copies every value the review page displays or sends when creating the plan,
                // including the plan id used by CreatePlan.
                _termItCreateModel.NumberOfPayments = _selectedPlan.NoOfPayments;
                _termItCreateModel.PlanId = _selectedPlan.PlanID;
                _termItCreateModel.Amount = _selectedPlan.Amount;
                _termItCreateModel.TotalEstimatedInterest = _selectedPlan.InterestAmount;
                _termItCreateModel.InterestRate = _selectedPlan.Interest;
                _navigator.PushToAsync<TermItReviewPlanViewModel, PlanCreation>(_termItCreateModel, OnBackToPageLoad);
            }
            else
            {
                ShowError = true;
            }
        }
        #endregion
    }
}
