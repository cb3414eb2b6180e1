/*
 * The account part of a transfer-limit record. It maps the "Account…" JSON keys to shorter
 * property names.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transfers
{
	public class AccountDetails
	{
		[JsonProperty("AccountBankNumber")]
		public string BankNumber { get; set; }

		[JsonProperty("AccountType")]
		public string Type { get; set; }

		[JsonProperty("AccountSubType")]
		public string SubType { get; set; }

		[JsonProperty("AccountNumber")]
		public string Number { get; set; }
	}
}
