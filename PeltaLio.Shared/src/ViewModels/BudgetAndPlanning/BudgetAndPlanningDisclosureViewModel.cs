namespace PeltaLio.Shared.ViewModels.BudgetAndPlanning
{
    /// <summary>
    /// View model to access Disclosure page of budget and planning
    /// </summary>
    public class BudgetAndPlanningDisclosureViewModel : BaseViewModel
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetAndPlanningDisclosureViewModel"/> class.
        /// </summary>
        /// <param name="session">Reference to RM Session</param>
        public BudgetAndPlanningDisclosureViewModel(ISession session)
            : base(session)
        {
        }

        #endregion
    }
}
