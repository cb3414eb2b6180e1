/*
 * A Position number paired with a list of deposit identifiers; the list starts null.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Deposits
{
    public class RefreshDepositData
    { 
        public int Position { get; set; }

        public IList<string> DepositId { get; set; }
    }
}
