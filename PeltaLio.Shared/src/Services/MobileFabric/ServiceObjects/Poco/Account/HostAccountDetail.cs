/*
 * One account from the host account lists: masked number, balances, descriptions, product and bank
 * codes, statement enrollment, due amounts and processing dates. Properties without a JSON name
 * use their own name as the key, which Newtonsoft matches without regard to case when reading.
 */
using System;
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account
{
    public class HostAccountDetail
    {
        /// <summary>
        /// The wire name acctMaskNumR3 maps to AccountMaskNum.
        /// </summary>
        [JsonProperty("acctMaskNumR3")]
        public string AccountMaskNum { get; set; }
        
        /// <summary>
        /// Balances and credit stay as text; no number parsing happens here.
        /// </summary>
        [JsonProperty("avaBal")]
        public string AvailableBalance { get; set; }
        
        [JsonProperty("avaCred")]
        public string AvailableCredit { get; set; }
        
        [JsonProperty("currBal")]
        public string CurrentBalance { get; set; }
        
        public string Desc1 { get; set; }
        
        public string Desc2 { get; set; }

        public string Desc3 { get; set; }

        public string AccountAliasId { get; set; }

        [JsonProperty("nolbAcctBank")]
        public string NolbAccountBank { get; set; }

        public string AccountType { get; set; }

        [JsonProperty("nolbAcctSubType")]
        public string NolbAccountSubType { get; set; }

        [JsonProperty("nolbAcctType")]
        public string NolbAccountType { get; set; }

        [JsonProperty("compId")]
        public string CompanyId { get; set; }
        
        public string AccountDisplayLabel { get; set; }

        public string NwAccountAliasId { get; set; }

        public string AcctTransNum { get; set; }

        public string MinimumDue { get; set; }

        public string DateDue { get; set; }

        public string TransferFrom { get; set; }

        /// <summary>
        /// A bare JsonProperty uses the property name as the key, the same key that the
        /// unattributed properties get.
        /// </summary>
        [JsonProperty]
        public string TransferTo{ get; set; }

        /// <summary>
        /// The product code sent as nolbAcctProdCd lands in FromAccountProdCd.
        /// </summary>
        [JsonProperty("nolbAcctProdCd")]
        public string FromAccountProdCd{ get; set; }

        /// <summary>
        /// Eligibility is a bool, while the enrollment status beside it is text.
        /// </summary>
        [JsonProperty("onlineStmtElig")]
        public bool StatementEligible { get; set; }

        [JsonProperty("onlineStmtEnrl")]
        public string StatementEnrollmentStatus { get; set; }

        [JsonProperty("onlineStmtEmail")]
        public string StatementEmail { get; set; }

        [JsonProperty]
        public string IsBusinessAccount { get; set; }

        public bool IsDepositOnly { get; set; }

        public string RdcEligible { get; set; }

        public string CardRewards { get; set; }

        public string TsysAccountId { get; set; }

        public string TsysCustomerId { get; set; }

        [JsonProperty]
        public string ProductName { get; set; }

        [JsonProperty]
        public string CreditCardRelationshipType{ get; set; }

        public bool Grace { get; set; }

        /// <summary>
        /// Nullable, so an absent or null date leaves the value null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? LastProcessDate { get; set; }

        public DateTime? CurrentProcessDate { get; set; }
    }
}
