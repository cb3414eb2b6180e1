namespace PeltaLio.Shared.ViewModels.BudgetAndPlanning
{
    using Providers.Language;

    /// <summary>
    /// ViewModel to display text on enroll success
    /// </summary>
    public class BudgetAndPlanningEnrolledStatusViewModel : BaseViewModel
    {
        #region members

        /// <summary>
        /// Provider to manage languages
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="languageProvider">Reference to the Language Provider</param>
        /// <param name="session">Reference to RM Session</param>
        public BudgetAndPlanningEnrolledStatusViewModel(ILanguageProvider languageProvider, ISession session)
            : base(session)
        {
            _languageProvider = languageProvider;
            // The title is set in the constructor because this page takes no parameter and its
            // title never changes.
            PageTitle = _languageProvider["BudgetAndPlanning_Header"];
        }

        #endregion
    }
}
