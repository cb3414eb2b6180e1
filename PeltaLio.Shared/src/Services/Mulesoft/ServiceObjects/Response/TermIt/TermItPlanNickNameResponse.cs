/*
 * Reports a plan nickname update as successful only when the service answers with HTTP 204 No
 * Content.
 */
using System.Net;
using PeltaLio.Shared.Models.TermIt;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.TermIt
{
    public class TermItPlanNickNameResponse : BaseResponse
    {
        public PlanNickNameResult Convert()
        {
            return new PlanNickNameResult
            {
                IsSuccessful = HttpStatus == HttpStatusCode.NoContent
            };
        }
    }
}
