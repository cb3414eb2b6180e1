/*
 * BaseModel result with an IList of Account objects and an IsFromCashRewards flag; the list starts
 * null until assigned.
 */
using System.Collections.Generic;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Settings;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackAccounts : BaseModel
    {
        public IList<Account> CashbackAccountsList { get; set; }

        public bool IsFromCashRewards { get; set; }
    }
}
