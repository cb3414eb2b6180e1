/*
 * BaseModel result with an eligibility flag and an integer RemainingPlansAllowed.
 */
namespace PeltaLio.Shared.Models.TermIt
{
    public class CardEligilityResult : BaseModel
    {
        public bool IsCardTermItEligible { get; set; }
        public int RemainingPlansAllowed { get; set; }
    }
}
