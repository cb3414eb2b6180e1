using PeltaLio.Shared.Enums;
using System;

namespace PeltaLio.Shared.Models.Accounts
{
    /// <summary>
    /// Groups the fields for activity filters, account search, event tracking and the remote cache
    /// in one object.
    /// </summary>
    public class SearchCriteria
    {
        // Account Activity Filters
        public string AccountAliasId { get; set; }
        public TransactionSearchType SearchType { get; set; }
        /// <summary>
        /// Amount bounds are kept as text and are not parsed or checked here.
        /// </summary>
        public string LowAmount { get; set; }
        public string HighAmount { get; set; }
        /// <summary>
        /// A null date means that bound was not given.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Check numbers stay strings, so leading zeros are kept as entered.
        /// </summary>
        public string StartCheckNumber { get; set; }
        public string EndCheckNumber { get; set; }

        // Account Search
        public string GprAccountNumber { get; set; } // MCA or DDA
        public string AccountTypeCode { get; set; }
        public AccountSubType AccountSubType { get; set; }
        public string AppId { get; set; }
        public string AppVersion { get; set; } // android doesnt seem to return but need to add
        public string CompanyId { get; set; }
        public string BankNumber { get; set; } //MI
        public string AccountNumber { get; set; } //MI
        public AccountType AccountType { get; set; }
        public string AccountId { get; set; } // only used in app to set a2a frequency account
        /// <summary>
        /// Defaults to 0 when not set.
        /// </summary>
        public int MaxTransactions { get; set; }

        // Event Tracking
        public string Events { get; set; }
        public string Channel { get; set; }
        public string ChannelId { get; set; }
        public string Platform { get; set; }

        // Remote Cache
        public string CacheId { get; set; }
    }
}
