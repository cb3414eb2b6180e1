using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// Review step of the plan flow: shows the terms of the plan chosen on the select page,
    /// requires the agreement box to be ticked, then creates the plan and moves to the success
    /// page.
    /// </summary>
    public class TermItReviewPlanViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly ITermItService _termItService;
        #region Backing Fields
        private bool _checkBoxChecked;
        private bool _showError;
        private string _checkBoxADA;
        private PlanCreation _termItCreateModel;
        private decimal _planPaymentAmount;
        private int _installments;
        private decimal _totalInterest;
        private decimal _transactionAmount;
        private decimal _planAPR;
        private string _planPaymentADA;
        private string _installmentsADA;
        private string _totalInterestADA;
        private string _transactionAmountADA;
        private string _planAPRADA;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigator">Navigation Provider</param>
        /// <param name="termItService">TermIt service provider</param>
        public TermItReviewPlanViewModel(ISession session, INavigationProvider navigator, ITermItService termItService, ILanguageProvider languageProvider) : base(session)
        {
            _languageProvider = languageProvider;
            _termItService = termItService;
            _navigator = navigator;

            // Starts with the unchecked description, which matches the checkbox's initial false
            // state.
            CheckBoxADA = GetCheckBoxADA();
            PageTitle = _languageProvider["TermIt_AgreementPage_PageTitle"];

            // The address comes from the view as the command parameter; this view model does not
            // choose the link.
            ExternalBrowseCommand = CreateRelayCommand<string>(address => _navigator.OpenUri(address), false);
            ConfirmationLabelCommand = CreateCommand(AgreementPageConfirmation);
            TermItNextToSuccessCommand = CreateCommandAsync(NextToSucessPage);
            BackToTermItTabCommand = CreateCommand(BackToAccountDetail);
        }

        /// <summary>
        /// Checkbox property
        /// </summary>
        public bool CheckBoxChecked
        {
            get { return _checkBoxChecked; }
            set { SetProperty(ref _checkBoxChecked, value); }
        }

        /// <summary>
        /// Show Error property
        /// </summary>
        public bool ShowError
        {
            get { return _showError; }
            set { SetProperty(ref _showError, value); }
        }

        /// <summary>
        /// Command for proceeding to the next page, and for updating the PlanStatus of the transaction
        /// </summary>
        public ICommand TermItNextToSuccessCommand { get; private set; }

        /// <summary>
        /// Command for confirming checkbox selection on review page
        /// </summary>
        public ICommand ConfirmationLabelCommand { get; private set; }

        /// <summary>
        /// Command for displaying the "Review the full agreement'
        /// </summary>
        public ICommand ExternalBrowseCommand { get; private set; }

        /// <summary>
        /// Command to back to TermIt tab page
        /// </summary>
        public ICommand BackToTermItTabCommand { get; private set; }

        /// <summary>
        /// CheckBox Accessibility Description
        /// </summary>
        public string CheckBoxADA
        {
            get { return _checkBoxADA; }
            set { SetProperty(ref _checkBoxADA, value); }
        }

        /// <summary>
        /// Plan Monthlyl Payment Accessibility Description 
        /// </summary>
        public string PlanPaymentADA
        {
            get { return _planPaymentADA; }
            set { SetProperty(ref _planPaymentADA, value); }
        }

        /// <summary>
        /// Installments Accessibility Description
        /// </summary>
        public string InstallmentsADA
        {
            get { return _installmentsADA; }
            set { SetProperty(ref _installmentsADA, value); }
        }

        /// <summary>
        /// Total Interest Accessibility Description
        /// </summary>
        public string TotalInterestADA
        {
            get { return _totalInterestADA; }
            set { SetProperty(ref _totalInterestADA, value); }
        }

        /// <summary>
        /// Transaction Amount Accessibility Description
        /// </summary>
        public string TransactionAmountADA
        {
            get { return _transactionAmountADA; }
            set { SetProperty(ref _transactionAmountADA, value); }
        }

        /// <summary>
        /// Plan APR Accessibility Description
        /// </summary>
        public string PlanAPRADA
        {
            get { return _planAPRADA; }
            set { SetProperty(ref _planAPRADA, value); }
        }

        /// <summary>
        /// Plan Monthly Payment amount
        /// </summary>
        public decimal PlanPaymentAmount
        {
            get { return _planPaymentAmount; }
            set { SetProperty(ref _planPaymentAmount, value); }
        }

        /// <summary>
        /// Number of installments for the selected plan
        /// </summary>
        public int Installments
        {
            get { return _installments; }
            set { SetProperty(ref _installments, value); }
        }

        /// <summary>
        /// Total interest for the plan
        /// </summary>
        public decimal TotalInterest
        {
            get { return _totalInterest; }
            set { SetProperty(ref _totalInterest, value); }
        }

        /// <summary>
        /// Transaction amount
        /// </summary>
        public decimal TransactionAmount
        {
            get { return _transactionAmount; }
            set { SetProperty(ref _transactionAmount, value); }
        }

        /// <summary>
        /// Plan APR
        /// </summary>
        public decimal PlanAPR
        {
            get { return _planAPR; }
            set { SetProperty(ref _planAPR, value); }
        }

        /// <summary>
        /// External intialization method
        /// </summary>
        /// <param name="parameter">parameter object</param>
        /// <returns>Task for async initialization of page</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The base runs first so the session setup it does is in place before the page fills
            // its fields.
            await base.InitializeAsync(parameter);

            // A parameter that is not a PlanCreation leaves the model null; GenerateViewModel then
            // keeps the zero defaults, and later calls pass null identifiers through the
            // null-conditional chain.
            _termItCreateModel = parameter as PlanCreation;
            GenerateViewModel(_termItCreateModel);
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|review term it plan setup", "termit", "term it", null);

            // Always returns no alert; errors from this page surface only through InvokeMethod
            // during plan creation.
            return await Task.FromResult(default(Alert));
        }

        /// <summary>
        /// Go back to account detail page
        /// </summary>
        private void BackToAccountDetail()
        {
            // The null-conditional lets the back command work even if initialization received no
            // model; the tab reopens with no current account.
            _navigator.NavigateToAsync<TransactionsViewModel, TransactionsData>(new TransactionsData
            {
                CurrentAccount = _termItCreateModel?.SelectedAccount,
                CurrentTab = TransactionTabs.TermIt
            });
        }

        /// <summary>
        /// Create TermIt plan and navigate to success page
        /// </summary>
        /// <returns>Task for the plan creation and navigation</returns>
        private async Task NextToSucessPage()
        {
            // Plan creation is gated on the agreement checkbox; without it only the error flag is
            // raised and no service call is made.
            if (CheckBoxChecked)
            {
                ShowError = false;
                // Starts as an empty result so the IsSuccessful check below still has an object if
                // InvokeMethod does not run the call.
                PlanCreationResult result = new PlanCreationResult();
                ServiceMethod call = async () =>
                {
                    // The assignment inside the lambda is what hands the service response back to
                    // the outer result; returning alone would lose it.
                    return result = await _termItService.CreatePlan(_termItCreateModel?.SelectedAccount?.AccountAliasId, _termItCreateModel?.TransactionId, _termItCreateModel?.PlanId);
                };

                // InvokeMethod gets the localized error text to show when the call fails.
                await InvokeMethod(call, _languageProvider["TermIt_ExceptionPath_Error"]);
                // Navigation happens only on success, so a failed creation leaves the user on this
                // page with the agreement still ticked.
                if (result.IsSuccessful)
                {
                    // The same PlanCreation that came from the select page travels on to the
                    // success page.
                    await _navigator.NavigateToAsync<TermItPlanSuccessViewModel, PlanCreation>(_termItCreateModel);
                }
            }
            else
            {
                ShowError = true;
            }
        }

        /// <summary>
        /// CheckBox selection change ADA
        /// </summary>
        private void AgreementPageConfirmation()
        {
            // Any tap on the confirmation label clears a shown error, even when the tap unticks
            // the box.
            ShowError = false;
            CheckBoxChecked = !CheckBoxChecked;
            // The spoken description is rebuilt from the new state so screen readers report
            // checked or unchecked correctly.
            CheckBoxADA = GetCheckBoxADA(CheckBoxChecked);
        }

        /// <summary>
        /// Generate the review page view model with the data passed from the select plan view model
        /// </summary>
        /// <param name="createPlan">Model passed from the select plan viewmodel</param>
        private void GenerateViewModel(PlanCreation createPlan)
        {
            // With no model the numbers stay at zero, but the accessibility strings below are
            // still built from those zeros.
            if(createPlan != null)
            {
                PlanPaymentAmount = createPlan.Amount;
                Installments = createPlan.NumberOfPayments;
                PlanAPR = createPlan.InterestRate;
                TransactionAmount = createPlan.TransactionAmount;
                TotalInterest = createPlan.TotalEstimatedInterest;
            }
            // The rate is appended as a raw decimal followed by a percent sign, e.g. 14.99 becomes
            // "14.99%".
            PlanAPRADA = $"{_languageProvider["TermIt_SuccessPage_PlanAPR"]} {PlanAPR}%";
            // A dollar sign is prefixed to the raw decimal before formatting, e.g. 1250.5 is
            // passed as "$1250.5".
            TransactionAmountADA = _languageProvider["TermIt_SuccessPage_TransactionAmount"] + " " + CurrencyHelper.FormatCurrencyinString("$" + TransactionAmount.ToString());
            InstallmentsADA = $"{_languageProvider["TermIt_SuccessPage_Installments"]} {Installments} {_languageProvider["TermIt_SuccessPage_Payments"]}";
            PlanPaymentADA = _languageProvider["TermIt_SuccessPage_PlanPaymentAmount"] + " " + CurrencyHelper.FormatCurrencyinString("$" + PlanPaymentAmount.ToString());
            TotalInterestADA = _languageProvider["TermIt_SuccessPage_TotalEstimatedInterest"] + " " + CurrencyHelper.FormatCurrencyinString("$" + TotalInterest.ToString());

            // The review action is tracked every time the view model is generated, not when the
            // plan is created.
            AnalyticsServiceProvider.TrackActionForSStTrack("term it plan", "review", "mob|accounts|review term it plan setup", "termit");
        }

        /// <summary>
        /// Gets the Accessibility Description for checkbox
        /// </summary>
        /// <param name="checkBoxSelected">indicates whether the checkbox is selected</param>
        /// <returns>string with the ADA text description</returns>
        private string GetCheckBoxADA(bool checkBoxSelected = false)
        {
            // Two different resource keys are used for the checked and unchecked wording, and the
            // result fills the AcknowledgementBox template.
            string checkedOrUnchecked = checkBoxSelected
            ? _languageProvider["TermIt_AgreementPage_CheckBoxReview_Checked_ADA"]
            : _languageProvider["TermIt_AgreementPage_CheckBox_UnChecked_ADA"];

            return string.Format(_languageProvider["AcknowledgementBox"], checkedOrUnchecked);
        }
    }
}
