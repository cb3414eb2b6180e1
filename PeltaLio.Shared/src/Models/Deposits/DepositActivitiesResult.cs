/*
 * BaseModel result holding a list of Deposit records.
 */
using System.Collections.Generic;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Deposits
{
    public class DepositActivitiesResult : BaseModel
    {
        public List<Deposit> Deposits { get; set; }
    }
}
