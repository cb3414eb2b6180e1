/*
 * Maps a card eligibility reply into a result stating whether the card can take a plan and how
 * many more plans are allowed, plus the inherited success flag.
 */
using PeltaLio.Shared.Models.TermIt;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.TermIt
{
    public class TermItCardEligibilityResponse : BaseResponse
    {
        public bool IsCardTermItEligible { get; set; }

        public int RemainingPlansAllowed { get; set; }
        public CardEligilityResult Convert()
        {
            return new CardEligilityResult
            {
                IsCardTermItEligible = IsCardTermItEligible,
                RemainingPlansAllowed = RemainingPlansAllowed,
                IsSuccessful = IsSuccessful
            };
        }
    }
}
