namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// Row model for one plan offer; IsSelected drives the radio button and SelectPlanADA holds its
    /// spoken description.
    /// </summary>
    public class TermItSelectPlanViewModel : BaseViewModel
    {

        private string _selectPlanADA;
        private bool _isSelected;
        /// <summary>
        /// The session is optional so rows can be built with an object initializer from the list
        /// view model.
        /// </summary>
        public TermItSelectPlanViewModel(ISession session = null) : base(session)
        {
        }       
        /// <summary>
        /// ID of the plan.
        /// </summary>
        public string PlanID { get; set; }

        /// <summary>
        /// Number of monthly payments (Loan Term)
        /// </summary>
        public int NoOfPayments { get; set; }

        /// <summary>
        /// Monthly payment amount
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Interest Rate
        /// </summary>
        public decimal Interest { get; set; }

        /// <summary>
        /// Total Interest 
        /// </summary>
        public decimal InterestAmount { get; set; }

        /// <summary>
        /// Plan Accessibility Description
        /// </summary>
        public string SelectPlanADA
        {
            get { return _selectPlanADA; }
            set { SetProperty(ref _selectPlanADA, value); }
        }

        /// <summary>
        /// Flag for Radio Button IsChecked
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
    }
}
