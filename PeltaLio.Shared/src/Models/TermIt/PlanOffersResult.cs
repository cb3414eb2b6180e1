/*
 * BaseModel result with a decimal TransactionAmount and a list of PlanOffer entries.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.TermIt
{
    public class PlanOffersResult : BaseModel
    {
        public decimal TransactionAmount { get; set; }

        public List<PlanOffer> PlanOffers { get; set; }
    }
}
