/*
 * Terms text plus a ShowAcceptance flag on top of BaseModel.
 */
namespace PeltaLio.Shared.Models.Fico
{
    public class FicoScoreTermsAndConditions : BaseModel
    {
        public string TermsAndConditions { get; set; }

        public bool ShowAcceptance { get; set; }
    }
}
