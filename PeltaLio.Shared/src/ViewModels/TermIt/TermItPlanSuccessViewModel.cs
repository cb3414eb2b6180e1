using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Accounts;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt Plan Success page view model
    /// </summary>
    /// <seealso cref="PeltaLio.Shared.ViewModels.BaseViewModel" />
    public class TermItPlanSuccessViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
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

        /// <summary>
        /// Initializes a new instance of the <see cref="TermItPlanSuccessViewModel" /> class.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="navigator">The navigator.</param>
        /// <param name="languageProvider">The language provider.</param>
        public TermItPlanSuccessViewModel(ISession session, INavigationProvider navigator, ILanguageProvider languageProvider) : base(session)
        {
            _navigator = navigator;
            _languageProvider = languageProvider;
            PageTitle = _languageProvider["TermIt_SuccessPage_PageTitle"];
            ExternalBrowseCommand = CreateRelayCommand<string>((address) => _navigator.OpenUri(address), false);
            BackToAccountCommand = CreateCommand(() =>
            {
                // This throws if InitializeAsync received something other than a PlanCreation,
                // because _termItCreateModel is then null.
                _navigator.NavigateToAsync<TransactionsViewModel, TransactionsData>(new TransactionsData() { CurrentAccount = _termItCreateModel.SelectedAccount, CurrentTab = TransactionTabs.TermIt });
            }, true);
        }

        /// <summary>
        /// Back to account command
        /// </summary>
        public ICommand BackToAccountCommand { get; private set; }

        /// <summary>
        /// External browse command
        /// </summary>
        public ICommand ExternalBrowseCommand { get; private set; }

        /// <summary>
        /// Gets or sets the plan payment ada.
        /// </summary>
        /// <value>
        /// The plan payment ada.
        /// </value>
        public string PlanPaymentADA
        {
            get { return _planPaymentADA; }
            set { SetProperty(ref _planPaymentADA, value, "PlanPaymentADA"); }
        }

        /// <summary>
        /// Gets or sets the installments ada.
        /// </summary>
        /// <value>
        /// The installments ada.
        /// </value>
        public string InstallmentsADA
        {
            get { return _installmentsADA; }
            set
            {
                SetProperty(ref _installmentsADA, value, "InstallmentsADA");
            }
        }

        /// <summary>
        /// Gets or sets the total interest ada.
        /// </summary>
        /// <value>
        /// The total interest ada.
        /// </value>
        public string TotalInterestADA
        {
            get { return _totalInterestADA; }
            set
            {
                SetProperty(ref _totalInterestADA, value, "TotalInterestADA");
            }
        }

        /// <summary>
        /// Gets or sets the transaction amount ada.
        /// </summary>
        /// <value>
        /// The transaction amount ada.
        /// </value>
        public string TransactionAmountADA
        {
            get { return _transactionAmountADA; }
            set
            {
                SetProperty(ref _transactionAmountADA, value, "TransactionAmountADA");
            }
        }

        /// <summary>
        /// Gets or sets the plan apr ada.
        /// </summary>
        /// <value>
        /// The plan apr ada.
        /// </value>
        public string PlanAPRADA
        {
            get { return _planAPRADA; }
            set { SetProperty(ref _planAPRADA, value, "PlanAPRADA"); }
        }

        /// <summary>
        /// Gets or sets the plan payment amount.
        /// </summary>
        public decimal PlanPaymentAmount
        {
            get { return _planPaymentAmount; }
            set { SetProperty(ref _planPaymentAmount, value, "PlanPaymentAmount"); }
        }

        /// <summary>
        /// Gets or sets the installments.
        /// </summary>
        public int Installments
        {
            get { return _installments; }
            set { SetProperty(ref _installments, value, "Installments"); }
        }

        /// <summary>
        /// Gets or sets the total interest.
        /// </summary>
        public decimal TotalInterest
        {
            get { return _totalInterest; }
            set { SetProperty(ref _totalInterest, value, "TotalInterest"); }
        }

        /// <summary>
        /// Gets or sets the transaction amount.
        /// </summary>
        public decimal TransactionAmount
        {
            get { return _transactionAmount; }
            set { SetProperty(ref _transactionAmount, value, "TransactionAmount"); }
        }

        /// <summary>
        /// Gets or sets the plan apr.
        /// </summary>
        public decimal PlanAPR
        {
            get { return _planAPR; }
            set { SetProperty(ref _planAPR, value, "PlanAPR"); }
        }

        /// <summary>
        /// Initializes the async.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public async override Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            _termItCreateModel = parameter as PlanCreation;
            // GenerateViewModel accepts null; the labels are then built from zero defaults.
            GenerateViewModel(_termItCreateModel);

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|term it plan confirmed", "termit", "term it");
            return await Task.FromResult((Alert)null);
        }

        private void GenerateViewModel(PlanCreation termItCreateModel)
        {
            // Without a model, the amounts and count keep their defaults, 0 and 0, so labels read
            // as zero values.
            if (termItCreateModel != null)
            {
                PlanPaymentAmount = termItCreateModel.Amount;
                Installments = termItCreateModel.NumberOfPayments;
                // InterestRate is shown as a percentage as given, with no scaling; a rate of 12.5
                // becomes "12.5%".
                PlanAPR = termItCreateModel.InterestRate;
                TransactionAmount = termItCreateModel.TransactionAmount;
                TotalInterest = termItCreateModel.TotalEstimatedInterest;
            }

            // The dollar sign is prefixed before formatting, so decimal.ToString uses the current
            // culture; 25.50 becomes "$25.50" before CurrencyHelper reshapes it.
            TotalInterestADA = _languageProvider["TermIt_SuccessPage_TotalEstimatedInterest"] + " " + CurrencyHelper.FormatCurrencyinString("$" + TotalInterest.ToString());
            // With 12 installments this reads as the installments label, then "12", then the
            // payments label.
            InstallmentsADA = $"{_languageProvider["TermIt_SuccessPage_Installments"]} {Installments} {_languageProvider["TermIt_SuccessPage_Payments"]}";
            PlanAPRADA =  $"{_languageProvider["TermIt_SuccessPage_PlanAPR"]} {PlanAPR}%"; 
            TransactionAmountADA = _languageProvider["TermIt_SuccessPage_TransactionAmount"] + " " + CurrencyHelper.FormatCurrencyinString("$" + TransactionAmount.ToString());
            PlanPaymentADA = _languageProvider["TermIt_SuccessPage_PlanPaymentAmount"] + " " + CurrencyHelper.FormatCurrencyinString("$" + PlanPaymentAmount.ToString());
            // The completion event is sent on each GenerateViewModel call, including when no plan
            // model was passed.
            AnalyticsServiceProvider.TrackActionForSStTrack("term it plan", "complete", "mob|accounts|term it plan confirmed", "termit");
        }
    }
}
