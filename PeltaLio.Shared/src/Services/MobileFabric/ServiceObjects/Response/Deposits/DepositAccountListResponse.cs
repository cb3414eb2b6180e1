/*
 * Converts the deposit account reply into a DepositAccountList. Convert walks every header in each
 * host account's DsSegUI. Each header's CollName names a property on HostAccount, which is read by
 * reflection. Every HostAccountDetail in that list becomes an Account. The balance, current
 * balance and credit fields are filled only when the matching Desc title is present.
 */
using System;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class DepositAccountListResponse : BaseServiceHostResponse
    {
        [JsonProperty("rdcAcctPage")]
        public List<HostAccount> RdcAccountPage { get; set; }

        [JsonProperty("rdcHistoryList")]
        public List<DepositHistoryResponse> Deposits { get; set; }

        [JsonProperty("depFeeResponse")]
        public List<RDCFeeDetails> DepositRDCFeeDetails { get; set; }

        /// <summary>
        /// When the key is absent, DefaultValueHandling.Populate applies the DefaultValue attribute
        /// during deserialization, so Passed becomes true instead of false.
        /// </summary>
        [DefaultValue(true)]
        [JsonProperty("passed", DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Passed { get; set; }

        /// <summary>
        /// A reply counts as successful only when the base check passes and passed is not
        /// explicitly false.
        /// </summary>
        public override bool IsSuccessful => base.IsSuccessful && Passed;

        /// <summary>
        /// The result follows host order: host accounts, then headers, then details. A null
        /// RdcAccountPage gives an empty list. Each host account is expected to carry a non-null
        /// DsSegUI.
        /// </summary>
        public DepositAccountList Convert(Enums.DepositsFilter filter)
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

            return new DepositAccountList
            {
                IsSuccessful = IsSuccessful,
                Accounts = accounts
            };
        }

        private List<Account> GetAccounts(AccountHeader header, HostAccount hostAccount)
        {
            // Upper-cases the first character so the name matches a C# property, e.g. "loans"
            // becomes "Loans". CollName must be non-empty. The header is changed in place, and
            // running this again leaves the name as it is.
            header.CollName = $"{char.ToUpper(header.CollName[0])}{header.CollName.Substring(1)}";
            var accounts = new List<Account>();
            // The named property must exist and hold a List<HostAccountDetail>. Otherwise GetValue
            // or the loop below meets a null and throws.
            var collection =
                hostAccount.GetType().GetProperty(header.CollName).GetValue(hostAccount) as List<HostAccountDetail>;

            foreach (var act in collection)
            {
                // Display labels arrive HTML-encoded, e.g. "&amp;" becomes "&".
                var acctName = HttpUtility.HtmlDecode(act.AccountDisplayLabel);
                // Name and NickName both start as the decoded label. IsBusinessAccount is true
                // only for the exact value "Y". CurrentBalanceLabel comes from the resource file,
                // not from the host.
                var acct = new Account
                {
                    Name = acctName,
                    NickName = acctName,
                    IsBusinessAccount = act.IsBusinessAccount == "Y",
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
                    FromAccountProdCd = act.FromAccountProdCd,
                    CurrentBalanceLabel = AppResources.CurrentBalanceLabel,
                    TypeOfAccount = act.AccountType,
                    AccountTransNumber = act.AcctTransNum
                };

                // Each of the three balance blocks is set only when its Desc title is non-empty,
                // so an account can show any subset of them.
                if (!string.IsNullOrEmpty(act.Desc1))
                {
                    acct.AvailableBalanceTitle = act.Desc1;
                    // The available balance title shows the host's available balance.
                    acct.AvailableBalanceAmount = act.AvailableBalance;
                }

                if (!string.IsNullOrEmpty(act.Desc2))
                {
                    acct.CurrentBalanceTitle = act.Desc2;
                    // Falls back to the available balance only when CurrentBalance is exactly
                    // empty. A null current balance stays null.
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
            return accounts;
        }
    }
}
