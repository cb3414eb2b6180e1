/*
 * Two data contract requests filled from the same account and device id: TransactionOrCardRequest
 * for a single call, and TransactionPaginationRequest, which repeats every field and adds a page
 * number. Both constructors accept a null account. In that case the string fields stay null, while
 * the type and subtype members fall back to fixed placeholder strings. The members accountID,
 * acctNum and gprAcctNum all carry the account's alias id.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts
{
    [DataContract]
    public class TransactionOrCardRequest
    {
        /// <summary>
        /// udid is stored as Duid whether or not the account is null.
        /// </summary>
        public TransactionOrCardRequest(Account account, string udid)
        {
            CompanyId = account?.CompanyId;
            // The alias id is reused for AccountId, AccountNum and GprAccountNum, so the request
            // sends the same value under three keys.
            AccountId = account?.NWAccountAliasId;
            Type = account?.Type;
            // With a null account, acctType gets the literal "Na" and acctSubType gets
            // "NaForThisAcctType" instead of null. Otherwise each is the string that
            // GetDescription returns for the account's enum value.
            NolbAccountType = account != null ? account.NolbAccountType.GetDescription() : "Na";
            NolbAccountSubType = account != null ? account.NolbAccountSubType.GetDescription() : "NaForThisAcctType";
            AccountNickname = account?.NickName;
            AccountBankNum = account?.BankNumber;
            AccountNum = account?.NWAccountAliasId;
            Duid = udid;
            GprAccountNum = account?.NWAccountAliasId;
        }

        [DataMember(Name = "accountID")]
        public string AccountId { get; set; }

        [DataMember(Name = "companyId")]
        public string CompanyId { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "acctType")]
        public string NolbAccountType { get; set; }

        [DataMember(Name = "acctSubType")]
        public string NolbAccountSubType { get; set; }

        [DataMember(Name = "acctBanknum")]
        public string AccountBankNum { get; set; }

        [DataMember(Name = "acctNum")]
        public string AccountNum { get; set; }

        [DataMember(Name = "gprAcctNum")]
        public string GprAccountNum { get; set; }

        [DataMember(Name = "accountNickname")]
        public string AccountNickname { get; set; }

        [DataMember(Name = "duid")]
        public string Duid { get; set; }
    }

    [DataContract]
    public class TransactionPaginationRequest
    {
        /// <summary>
        /// Same mapping as TransactionOrCardRequest. A change to one constructor's mapping has to
        /// be repeated in the other to keep the two payloads in step.
        /// </summary>
        public TransactionPaginationRequest(Account account, string udid, int pageNo)
        {
            CompanyId = account?.CompanyId;
            AccountId = account?.NWAccountAliasId;
            Type = account?.Type;
            NolbAccountType = account != null ? account.NolbAccountType.GetDescription() : "Na";
            NolbAccountSubType = account != null ? account.NolbAccountSubType.GetDescription() : "NaForThisAcctType";
            AccountNickname = account?.NickName;
            AccountBankNum = account?.BankNumber;
            AccountNum = account?.NWAccountAliasId;
            Duid = udid;
            GprAccountNum = account?.NWAccountAliasId;
            // pageNo is passed through as given with no range check, so 0 or a negative number is
            // sent unchanged.
            PageNumber = pageNo;
        }

        [DataMember(Name = "accountID")]
        public string AccountId { get; set; }

        [DataMember(Name = "companyId")]
        public string CompanyId { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "acctType")]
        public string NolbAccountType { get; set; }

        [DataMember(Name = "acctSubType")]
        public string NolbAccountSubType { get; set; }

        [DataMember(Name = "acctBanknum")]
        public string AccountBankNum { get; set; }

        [DataMember(Name = "acctNum")]
        public string AccountNum { get; set; }

        [DataMember(Name = "gprAcctNum")]
        public string GprAccountNum { get; set; }

        [DataMember(Name = "accountNickname")]
        public string AccountNickname { get; set; }

        [DataMember(Name = "duid")]
        public string Duid { get; set; }

        [DataMember(Name = "pageNo")]
        public int PageNumber { get; set; }
    }
}
