/*
 * Maps an Account into the fields for fetching recent and scheduled transfers. With a null
 * account, every account-derived property is null. CustomerId is set to the same literal for every
 * account.
 */
using System;
using System.Runtime.Serialization;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Transfers
{
    [DataContract]
    public class RecentAndScheduleTransfersRequest
    {
        public RecentAndScheduleTransfersRequest(Account account)
        {
            AccountBankNum = account?.BankNumber;
            CompanyId = account?.CompanyId;
            // NWAccountAliasId fills both accountId and acctNum.
            AccountId = account?.NWAccountAliasId;
            // Type and AccountType both take the description of NolbAccountType, so they always
            // match. The explicit null check is needed because account.NolbAccountType is read
            // before the helper is called.
            Type = account != null ? EnumHelper.GetDescription(account.NolbAccountType) : null;
            CustomerId = "1214321432";
            AccountType = account != null ? EnumHelper.GetDescription(account.NolbAccountType) : null;
            AccountNum = account?.NWAccountAliasId;
            // The subtype comes from the separate NolbAccountSubType member and is null for a null
            // account.
            AccountSubType = account != null ? EnumHelper.GetDescription(account.NolbAccountSubType) : null;
        }

        [DataMember(Name = "companyId")]
        public string CompanyId { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "customerID")]
        public string CustomerId { get; set; }

        [DataMember(Name = "accountId")]
        public string AccountId { get; set; }

        [DataMember(Name = "acctType")]
        public string AccountType { get; set; }

        [DataMember(Name = "acctSubType")]
        public string AccountSubType { get; set; }

        [DataMember(Name = "acctBanknum")]
        public string AccountBankNum { get; set; }

        [DataMember(Name = "acctNum")]
        public string AccountNum { get; set; }
    }
}
