/*
 * Returns the new plan's id from a plan creation reply together with the inherited success flag.
 */
using PeltaLio.Shared.Models.TermIt;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.TermIt
{
    public class TermItCreatePlanResponse : BaseResponse
    {
        public string PlanId { get; set; }
        public PlanCreationResult Convert()
        {
            return new PlanCreationResult
            {
                PlanId = PlanId,
                IsSuccessful = IsSuccessful
            };
        }
    }
}
