/*
 * Maps a budgeting single sign-on reply to a details model, copying the launch URL, whether the
 * user is active, and the inherited success flag unchanged.
 */
using PeltaLio.Shared.Models.Sso;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Sso
{
    public class BudgetAndPlanningSsoResponse : BaseResponse
    {
        public string Url { get; set; }
        public bool IsUserActive { get; set; }

        public BudgetAndPlanningDetails Convert()
        {
            return new BudgetAndPlanningDetails
            {
                Url = Url,
                IsUserActive = IsUserActive,
                IsSuccessful = IsSuccessful
            };
        }
    }
}
