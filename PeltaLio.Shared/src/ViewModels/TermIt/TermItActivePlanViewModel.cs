namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt ActivePlanViewModel
    /// </summary>
    /// <seealso cref="TermItBasePlanViewModel" />
    public class TermItActivePlanViewModel : TermItBasePlanViewModel
    {
        /// <summary>
        /// AcountAliasId
        /// </summary>
        public string AcountAliasId { get; set; }
    }
}
