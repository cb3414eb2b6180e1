/*
 * Wraps a plain list of Account objects, with no fields beyond BaseModel.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Accounts
{
    public class DepositAccountList : BaseModel
    {
        public List<Account> Accounts { get; set; }
    }
}
