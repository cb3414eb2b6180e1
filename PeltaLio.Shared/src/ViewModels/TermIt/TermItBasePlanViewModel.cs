using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt BaseviewModel
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class TermItBasePlanViewModel : BaseViewModel
    {
        /// <summary>
        /// Only the properties written through SetProperty raise change notifications; the plain
        /// auto-properties below are read once at binding time, so values changed after binding
        /// will not refresh the view.
        /// </summary>
        private bool _showDetail;
        /// <summary>
        /// The fields ending in ADA hold spoken-text labels for screen readers, kept apart from the
        /// visible values so that wording can differ from the display text.
        /// </summary>
        private string _planADA;
        private string _nickName;
        private bool _showNickName;
        private string _planPaymentADA;
        private string _planTermsADA;
        private string _planoriginalAmountADA;
        private string _planremainingBalanceADA;
        private string _plancreationDateADA;
        private string _planStatusADA;
        private string _planAPRADA;
        private string _nickNameId;
        private string _statusADA;

        /// <summary>
        /// Initializes a new instance of the <see cref="TermItBasePlanViewModel"/> class.
        /// </summary>
        /// <param name="session">The session object.</param>
        public TermItBasePlanViewModel(ISession session = null) : base(session)
        {
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public string Id { get; set; }


        /// <summary>
        /// Gets or sets the nickname identifier.
        /// </summary>
        public string NickNameId
        {
            get
            {
                return _nickNameId;
            }
            // The name passed to SetProperty must match the property name exactly, or bound views
            // will not refresh.
            set { SetProperty(ref _nickNameId, value, "NickNameId"); }
        }


        /// <summary>
        ///Gets or sets a value indicating whether [show detail].
        /// </summary>
        public bool ShowDetail
        {
            get { return _showDetail; }
            set { SetProperty(ref _showDetail, value, "ShowDetail"); }
        }


        /// <summary>
        /// Gets or sets the status ada.
        /// </summary>
        public string StatusADA
        {
            get { return _statusADA; }
            set { SetProperty(ref _statusADA, value, "StatusADA"); }
        }


        /// <summary>
        /// Gets or sets the NickName.
        /// </summary>
        /// <value>
        /// The NickName.
        /// </value>
        public string NickName
        {
            get
            {
                return _nickName;
            }
            set
            {
                // NickName and NickNameId are independent; setting one never updates the other.
                SetProperty(ref _nickName, value, "NickName");
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether [show NickName].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show NickName]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowNickName
        {
            get
            {
                return _showNickName;
            }
            set
            {
                // ShowNickName is only a visibility flag and is not derived from whether NickName
                // is empty.
                SetProperty(ref _showNickName, value, "ShowNickName");
            }
        }

        /// <summary>
        /// Gets or sets the completion percentage.
        /// </summary>
        public string CompletionPercentage { get; set; }

        /// <summary>
        /// Gets or sets the current progress.
        /// </summary>
        public decimal CurrentProgress { get; set; }

        /// <summary>
        /// Gets or sets the payment amount.
        /// </summary>
        public decimal PaymentAmount { get; set; }

        /// <summary>
        /// Gets or sets the rate amount.
        /// </summary>
        public decimal RateAmount { get; set; }

        /// <summary>
        /// Gets or sets the apr.
        /// </summary>
        public string APR { get; set; }

        /// <summary>
        /// Gets or sets the number of payments.
        /// </summary>
        /// <value>
        /// The number payments.
        /// </value>
        public int NumberOfPayments { get; set; }

        /// <summary>
        /// Gets or sets the actual amount.
        /// </summary>
        public decimal ActualAmount { get; set; }

        /// <summary>
        /// Gets or sets the remaining balance.
        /// </summary>
        public decimal RemainingAmount { get; set; }

        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        public string CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        public string Status { get; set; }


        /// <summary>
        /// Gets or sets the plan ada.
        /// </summary>
        public string PlanADA
        {
            get { return _planADA; }
            // PlanADA is set from outside; nothing in this class rebuilds it when the plan values
            // change.
            set { SetProperty(ref _planADA, value, "PlanADA"); }
        }

        /// <summary>
        /// Gets or sets the plan payment ada.
        /// </summary>
        public string PlanPaymentADA
        {
            get { return _planPaymentADA; }
            set { SetProperty(ref _planPaymentADA, value, "PlanPaymentADA"); }
        }


        /// <summary>
        /// Gets or sets the plan terms ada.
        /// </summary>
        public string PlanTermsADA
        {
            get { return _planTermsADA; }
            set { SetProperty(ref _planTermsADA, value, "PlanTermsADA"); }
        }


        /// <summary>
        /// Gets or sets the plan original amount ada.
        /// </summary>
        public string PlanOriginalAmountADA
        {
            get { return _planoriginalAmountADA; }
            set { SetProperty(ref _planoriginalAmountADA, value, "PlanOriginalAmountADA"); }
        }


        /// <summary>
        /// Gets or sets the plan remaining balance ada.
        /// </summary>
        public string PlanRemainingBalanceADA
        {
            get { return _planremainingBalanceADA; }
            set { SetProperty(ref _planremainingBalanceADA, value, "PlanRemainingBalanceADA"); }
        }


        /// <summary>
        /// Gets or sets the plan creation date ada.
        /// </summary>
        public string PlanCreationDateADA
        {
            get { return _plancreationDateADA; }
            set { SetProperty(ref _plancreationDateADA, value, "PlanCreationDateADA"); }
        }


        /// <summary>
        /// Gets or sets the plan status ada.
        /// </summary>
        public string PlanStatusADA
        {
            get { return _planStatusADA; }
            set { SetProperty(ref _planStatusADA, value, "PlanStatusADA"); }
        }


        /// <summary>
        /// Gets or sets the plan apr ada.
        /// </summary>
        public string PlanAPRADA
        {
            get { return _planAPRADA; }
            // APR is stored as a string here, while the success page keeps PlanAPR as a decimal,
            // so formatting differs between the two screens.
            set { SetProperty(ref _planAPRADA, value, "PlanAPRADA"); }
        }
    }
}
