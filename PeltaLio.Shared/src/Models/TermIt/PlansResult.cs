/*
 * BaseModel result holding an IList of Plan records.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.TermIt
{
    public class PlansResult : BaseModel
    {
        public IList<Plan> Plans { get; set; }
    }
}
