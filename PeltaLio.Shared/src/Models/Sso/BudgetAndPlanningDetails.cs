/*
 * BaseModel result with a Url and an IsUserActive flag.
 */
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Models.Sso
{
    public class BudgetAndPlanningDetails : BaseModel
    {
        public string Url { get; set; }

        public bool IsUserActive { get; set; }
    }
}
