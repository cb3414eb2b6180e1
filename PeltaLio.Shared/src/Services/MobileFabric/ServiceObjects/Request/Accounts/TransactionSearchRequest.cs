/*
 * Data contract request carrying transaction search criteria. The constructor copies each criteria
 * value into a serialized member, turning the account type and subtype enums into their
 * GetDescription strings, and leaves every member at its default when criteria is null. Only the
 * check number, date and amount range members use EmitDefaultValue = false. An unset range is
 * therefore left out of the payload, while the other members are always written, null or not.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts
{
    [DataContract]
    public class TransactionSearchRequest
    {
        public TransactionSearchRequest(SearchCriteria criteria)
        {
            // With null criteria, all strings stay null and MaxTransactions stays 0. The ranges
            // are then omitted, but keys such as acctType are still emitted with null values.
            if (criteria != null)
            {
                // The dates are nullable here, so EmitDefaultValue drops them when null, while a
                // non-null date is always sent.
                FromDate = criteria.FromDate;
                ToDate = criteria.ToDate;
                // The amounts are strings, so the bounds go out as the criteria's text with no
                // numeric parsing.
                LowAmount = criteria.LowAmount;
                HighAmount = criteria.HighAmount;
                StartCheckNumber = criteria.StartCheckNumber;
                EndCheckNumber = criteria.EndCheckNumber;
                GprAccountNumber = criteria.GprAccountNumber;
                // AccountTypeCode is sent as "type", while the enum-derived AccountType is sent as
                // "acctType"; the two come from different criteria members.
                AccountTypeCode = criteria.AccountTypeCode;
                AccountSubType = criteria.AccountSubType.GetDescription();
                AppId = criteria.AppId;
                AppVersion = criteria.AppVersion;
                CompanyId = criteria.CompanyId;
                BankNumber = criteria.BankNumber;
                AccountNumber = criteria.AccountNumber;
                AccountType = criteria.AccountType.GetDescription();
                AccountId = criteria.AccountId;
                // maxTrans has no EmitDefaultValue setting, so a value of 0 is still written.
                MaxTransactions = criteria.MaxTransactions;
                Events = criteria.Events;
                Channel = criteria.Channel;
                ChannelId = criteria.ChannelId;
                Platform = criteria.Platform;
                CacheId = criteria.CacheId;
            }
        }

        [DataMember(Name = "lowCheckNumber", EmitDefaultValue = false)]
        public string StartCheckNumber { get; set; }

        [DataMember(Name = "highCheckNumber", EmitDefaultValue = false)]
        public string EndCheckNumber { get; set; }

        [DataMember(Name = "fromdate", EmitDefaultValue = false)]
        public System.DateTime? FromDate { get; set; }

        [DataMember(Name = "todate", EmitDefaultValue = false)]
        public System.DateTime? ToDate { get; set; }

        [DataMember(Name = "lowamount", EmitDefaultValue = false)]
        public string LowAmount { get; set; }

        [DataMember(Name = "highamount", EmitDefaultValue = false)]
        public string HighAmount { get; set; }

        [DataMember(Name = "gprAcctNum")]
        public string GprAccountNumber { get; set; }

        [DataMember(Name = "type")]
        public string AccountTypeCode { get; set; }

        [DataMember(Name = "acctSubType")]
        public string AccountSubType { get; set; }

        [DataMember(Name = "appID")]
        public string AppId { get; set; }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "companyId")]
        public string CompanyId { get; set; }

        [DataMember(Name = "acctBanknum")]
        public string BankNumber { get; set; }

        [DataMember(Name = "acctNum")]
        public string AccountNumber { get; set; }

        [DataMember(Name = "acctType")]
        public string AccountType { get; set; }

        [DataMember(Name = "accountID")]
        public string AccountId { get; set; }

        [DataMember(Name = "maxTrans")]
        public int MaxTransactions { get; set; }

        [DataMember(Name = "events")]
        public string Events { get; set; }

        [DataMember(Name = "channel")]
        public string Channel { get; set; }

        [DataMember(Name = "channel_id")]
        public string ChannelId { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "cacheid")]
        public string CacheId { get; set; }

    }
}
