/*
 * One available plan offer, with its code, APR, payment count, payment amount and total estimated
 * interest.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.TermIt
{
	/// <summary>
	/// Json.NET treats [DataContract] as opt-in, and each [JsonProperty] here opts its property in.
	/// </summary>
	[DataContract]
	public class PlanOfferDetails
	{
		[JsonProperty("availablePlanId")]
		public string AvailablePlanId { get; set; }

		[JsonProperty("planCode")]
		public string PlanCode { get; set; }

		[JsonProperty("planDescription")]
		public string PlanDescription { get; set; }

		[JsonProperty("planApr")]
		public decimal PlanApr { get; set; }

		[JsonProperty("numberOfPayments")]
		public int NumberOfPayments { get; set; }

		[JsonProperty("paymentAmount")]
		public decimal PaymentAmount { get; set; }

		[JsonProperty("totalEstimatedInterest")]
		public decimal TotalEstimatedInterest { get; set; }
	}
}
