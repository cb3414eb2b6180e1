/*
 * BaseModel result holding only a PlanId string.
 */
namespace PeltaLio.Shared.Models.TermIt
{
    public class PlanCreationResult : BaseModel
    {
        public string PlanId { get; set; }
    }
}
