/*
 * An existing installment plan, with its id and names, payment schedule, progress, expiry, source
 * transaction and APR.
 */
using Newtonsoft.Json;
using System;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.TermIt
{
	public class PlanDetails
	{
		public string PlanId { get; set; }

		public string PlanName { get; set; }

		public string PlanNickName { get; set; }

		/// <summary>
		/// Non-nullable, so if the "planCreated" key is missing this stays at DateTime.MinValue.
		/// </summary>
		[JsonProperty("planCreated")]
		public DateTime PlanCreationDate { get; set; }

		public decimal PaymentAmount { get; set; }

		public decimal RateAmount { get; set; }

		public decimal AmountOutstanding { get; set; }

		public int TotalPayments { get; set; }

		public int PaymentsRemaining { get; set; }

		[JsonProperty("planExpired")]
		public bool HasPlanExpired { get; set; }

		public decimal PercentageComplete { get; set; }

		public decimal PlanTransactionAmount { get; set; }

		/// <summary>
		/// This is the TransactionDetails in this same namespace, not the one under Transactions.
		/// </summary>
		public TransactionDetails Transaction { get; set; }

		public AprInfo AprInfo { get; set; }
	}
}
