/*
 * Converts the deposit account reply into an AccountList. It walks each host account's DsSegUI
 * headers, reads the list each header names from HostAccount by reflection, and turns every
 * non-null HostAccountDetail into an Account. It follows the same path as
 * DepositAccountListResponse, with three differences: it skips null details, it lets an exactly
 * empty available balance take the current balance, and it sets no business flag or balance label.
 */
using System;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class RDCFromAccountsAndHistoryResponse : BaseServiceHostResponse
    {
        [JsonProperty("rdcAcctPage")]
        public List<HostAccount> RdcAccountPage { get; set; }

        /// <summary>
        /// The result follows host order: host accounts, then headers, then details. A null
        /// RdcAccountPage gives an empty list. Each host account is expected to carry a non-null
        /// DsSegUI.
        /// </summary>
        public AccountList Convert()
        {
            var accounts = new List<Account>();
            if (RdcAccountPage != null)
            {
                foreach (var hostAccount in RdcAccountPage)
                {
                    foreach (var header in hostAccount.DsSegUI)
                    {
                        accounts.AddRange(GetAccounts(header, hostAccount));
                    }
                }
            }

            return new AccountList
            {
                IsSuccessful = IsSuccessful,
                Accounts = accounts
            };
        }

        private List<Account> GetAccounts(AccountHeader header, HostAccount hostAccount)
        {
            // Upper-cases the first character so reflection finds the C# property, e.g. "savings"
            // becomes "Savings". CollName must be non-empty, and the header is changed in place.
            header.CollName = $"{char.ToUpper(header.CollName[0])}{header.CollName.Substring(1)}";
            var accounts = new List<Account>();
            // The named property must exist and hold a List<HostAccountDetail>. Otherwise GetValue
            // or the loop below meets a null and throws.
            var collection =
                hostAccount.GetType().GetProperty(header.CollName).GetValue(hostAccount) as List<HostAccountDetail>;

            foreach (var act in collection)
            {
                // Null entries in the collection are skipped instead of producing an Account.
                if (act != null)
                {
                    // Decodes HTML entities in the label, so "&amp;" becomes "&". The result
                    // serves as both Name and NickName.
                    var acctName = HttpUtility.HtmlDecode(act.AccountDisplayLabel);
                    var acct = new Account
                    {
                        Name = acctName,
                        NickName = acctName,
                        Category = header.HeaderName,
                        AccountAliasId = act.AccountAliasId,
                        NWAccountAliasId = act.NwAccountAliasId,
                        Type = act.AccountType,
                        NolbAccountType = EnumHelper.GetEnum<Enums.AccountType>(act.NolbAccountType, true),
                        NolbAccountSubType = EnumHelper.GetEnum<Enums.AccountSubType>(act.NolbAccountSubType, true),
                        BankNumber = act.NolbAccountBank,
                        CompanyId = act.CompanyId,
                        MinimumDue = act.MinimumDue,
                        DueDate = act.DateDue,
                        MaskedNumber = act.AccountMaskNum,
                        TransferFrom = act.TransferFrom,
                        TransferTo = act.TransferTo,
                        FromAccountProdCd = act.FromAccountProdCd
                    };

                    if (!string.IsNullOrEmpty(act.Desc1))
                    {
                        acct.AvailableBalanceTitle = act.Desc1;
                        // Only an exactly empty available balance falls back to the current
                        // balance; null is kept as null.
                        acct.AvailableBalanceAmount = act.AvailableBalance == string.Empty ? act.CurrentBalance : act.AvailableBalance;
                    }

                    if (!string.IsNullOrEmpty(act.Desc2))
                    {
                        acct.CurrentBalanceTitle = act.Desc2;
                        // This mirrors the fallback above: an exactly empty current balance takes
                        // the available balance. When both are empty, both amounts stay empty.
                        acct.CurrentBalanceAmount = act.CurrentBalance == string.Empty ? act.AvailableBalance : act.CurrentBalance;
                    }

                    if (!string.IsNullOrEmpty(act.Desc3))
                    {
                        acct.AvailableCreditTitle = act.Desc3;
                        // The credit amount is copied as sent, with no fallback.
                        acct.AvailableCreditAmount = act.AvailableCredit;
                    }

                    accounts.Add(acct);
                }
            }
            return accounts;
        }
    }
}
