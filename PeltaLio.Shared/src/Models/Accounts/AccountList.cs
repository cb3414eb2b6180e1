/*
 * Groups accounts with the customer's tier and FICO eligibility. CreditAccounts is a separate list
 * of Account objects and is not derived from Accounts here.
 */
using PeltaLio.Shared.Enums;

using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Accounts
{
    public class AccountList : BaseModel
    {
        public List<Account> Accounts { get; set; }

        public CustomerTier CustomerTier { get; set; }

        public bool IsFicoEligible { get; set; }

        public IList<Account> CreditAccounts { get; set; }
    }
}
