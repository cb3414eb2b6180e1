/*
 * Transfer limits for one account. It pairs the account and loan details with the minimum and
 * maximum amounts allowed when the account is the source or the target of a transfer.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transfers
{
	public class TransferLimitDetails
	{
        public AccountDetails Account { get; set; }

		public LoanDetails LoanDetails { get; set; }

        public decimal DisplayBalance { get; set; }

        [JsonProperty("DepositOnly")]
        public bool IsDepositOnly { get; set; }

        /// <summary>
        /// These four bounds come from JSON keys that differ from the property names: the "From"
        /// keys apply when this account sends, and the "To" keys when it receives.
        /// </summary>
        [JsonProperty("MinimumTransferFromAmount")]
        public decimal FromAccountMinimum { get; set; }

        [JsonProperty("MaximumTransferFromAmount")]
        public decimal FromAccountMaximum { get; set; }

        [JsonProperty("MinimumTransferToAmount")]
        public decimal ToAccountMinimum { get; set; }

        [JsonProperty("MaximumTransferToAmount")]
        public decimal ToAccountMaximum { get; set; }

		public string AccountAliasId { get; set; }
	}
}
