/*
 * Holds all offers together with rewards text, an opt-in flag and an Account, and derives filtered
 * views of the offer list by OfferState.
 */
using System.Collections.Generic;
using System.Linq;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackOffers : BaseModel
    {
        public List<CashbackOffer> Offers { get; set; }

        /// <summary>
        /// Filtered into a fresh list on each read, so edits to the returned list never change
        /// Offers; a null Offers yields an empty list.
        /// </summary>
        public List<CashbackOffer> NewOffers => Offers?.Where(offer => offer.OfferState == OfferStatus.New)
            ?.ToList() ?? new List<CashbackOffer>();

        /// <summary>
        /// Same filtering for the Active state, with the same fresh-list and null-Offers behaviour.
        /// </summary>
        public List<CashbackOffer> ActiveOffers => Offers?.Where(offer => offer.OfferState == OfferStatus.Active)
            ?.ToList() ?? new List<CashbackOffer>();

        public string RewardsEarned { get; set; }

        public bool IsOptedIn { get; set; }

        public Account Account { get; set; }
    }
}
