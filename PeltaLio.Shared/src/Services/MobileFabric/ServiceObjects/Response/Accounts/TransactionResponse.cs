/*
 * Raw transaction record deserialized from JSON. BaseTransactionsResponse reads its type, amount,
 * short description, balance, status, sequence number and post date to build a Transaction.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    [DataContract]
    public class TransactionResponse : BaseResponse
    {
        /// <summary>
        /// Compared case-insensitively with "credit" and "debit" when the amount's sign is
        /// normalized.
        /// </summary>
        [JsonProperty("transactionType")]
        public string TransactionType { get; set; }

        [JsonProperty("symbol")]
        public string Symbol { get; set; }

        /// <summary>
        /// The only property in this class also marked as a DataMember.
        /// </summary>
        [JsonProperty("amount")]
        [DataMember]
        public string Amount { get; set; }

        [JsonProperty("sepLine")]
        public string SepLine { get; set; }

        [JsonProperty("postDate")]
        public string PostDate { get; set; }

        [JsonProperty("shortDesc")]
        public string ShortDescription { get; set; }

        [JsonProperty("debitType")]
        public string DebitType { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("currencyCode")]
        public string CurrencyCode { get; set; }

        [JsonProperty("transactionID")]
        public string TransactionId { get; set; }

        /// <summary>
        /// A value that names no TransactionStatus member converts as PENDING.
        /// </summary>
        [JsonProperty("transStatus")]
        public string TransStatus { get; set; }

        /// <summary>
        /// Read from the JSON "balance" key and copied into the transaction's RunningBalance.
        /// </summary>
        [JsonProperty("balance")]
        public string RunningBalance { get; set; }

        [JsonProperty("sequenceNumber")]
        public long SequenceNumber { get; set; }
    }
}
