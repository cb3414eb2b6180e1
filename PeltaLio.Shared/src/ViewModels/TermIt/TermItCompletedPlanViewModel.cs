namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt CompletedPlanViewModel
    /// </summary>
    /// <seealso cref="TermItBasePlanViewModel" />
    public class TermItCompletedPlanViewModel : TermItBasePlanViewModel
    {
        /// <summary>
        /// Gets or sets whether plan expired
        /// </summary>
        public bool PlanExpired { get; set; }
    }
}
