/*
 * The transaction a plan was built from. It holds its id, dates, masked account and card digits,
 * reference, and two amount and description pairs.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.TermIt
{
	/// <summary>
	/// Json.NET reads this class opt-in because of [DataContract], and each [JsonProperty] opts its
	/// property in.
	/// </summary>
	[DataContract]
	public class TransactionDetails
	{
		[JsonProperty("id")]
		public string Id { get; set; }

		[JsonProperty("statementDate")]
		public DateTime StatementDate { get; set; }

		[JsonProperty("accountNumberLastFour")]
		public string AccountNumberLastFour { get; set; }

		[JsonProperty("cardNumberLastFour")]
		public string CardNumberLastFour { get; set; }

		[JsonProperty("referenceNumber")]
		public string ReferenceNumber { get; set; }

		/// <summary>
		/// "transactionAmount" and "amount" bind to separate properties; a payload may fill either
		/// one, both, or neither.
		/// </summary>
		[JsonProperty("transactionAmount")]
		public decimal TransactionAmount { get; set; }

		[JsonProperty("transactionDate")]
		public DateTime TransactionDate { get; set; }

		[JsonProperty("transactionDescription")]
		public string TransactionDescription { get; set; }

		[JsonProperty("amount")]
		public decimal Amount { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }
	}
}
