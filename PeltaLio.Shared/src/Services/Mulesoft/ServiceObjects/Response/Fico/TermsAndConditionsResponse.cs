/*
 * Passes the credit score terms and conditions text and the inherited success flag through to a
 * dedicated model with no further processing.
 */
using PeltaLio.Shared.Models.Fico;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Fico
{
    public class TermsAndConditionsResponse : BaseResponse
    {
        public string TermsAndConditions { get; set; }

        public FicoScoreTermsAndConditions Convert()
        {
            return new FicoScoreTermsAndConditions
            {
                IsSuccessful = IsSuccessful,
                TermsAndConditions = TermsAndConditions
            };
        }
    }
}
