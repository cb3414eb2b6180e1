/*
 * One account transaction as returned by the transactions service. It holds its amounts, codes,
 * dates, merchant data, and both a raw and a cleansed description.
 */
using Newtonsoft.Json;
using System;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transactions
{
	public class TransactionDetails
	{
		public string Id { get; set; }

		public string Memo { get; set; }

		[JsonProperty("lastFourOfCreditCard")]
		public string LastFourOfCreditCard { get; set; }

		/// <summary>
		/// The JSON key "posted" fills this flag.
		/// </summary>
		[JsonProperty("posted")]
		public bool IsPosted { get; set; }

		[JsonProperty("amount")]
		public decimal Amount { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }

		[JsonProperty("transactionType")]
		public string TransactionType { get; set; }

		public string State { get; set; }

		public string SequenceNumber { get; set; }

		[JsonProperty("transactionCode")]
		public string TransactionCode { get; set; }

		/// <summary>
		/// Kept as raw text, while PostedDate below is a nullable DateTime, so the two dates are
		/// handled differently.
		/// </summary>
		[JsonProperty("transactionDate")]
		public string TransactionDate { get; set; }

		[JsonProperty("runningBalance")]
		public decimal RunningBalance { get; set; }

		public DateTime? PostedDate { get; set; }

		/// <summary>
		/// The JSON key "merchant" fills this property.
		/// </summary>
		[JsonProperty("merchant")]
		public MerchantDetails MerchantInfo { get; set; }

		/// <summary>
		/// This is a separate property from LastFourOfCreditCard and is not filled from that
		/// property's key.
		/// </summary>
		public string LastFourOfCard { get; set; }

		public string CleansedDescription { get; set; }
	}
}
