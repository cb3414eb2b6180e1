/*
 * A request to create a plan from one transaction and one available plan id.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.TermIt
{
	[DataContract]
	public class TermItCreatePlanRequest
	{
		public TermItCreatePlanRequest(string transactionId, string planId)
		{
			TransactionId = transactionId;
			PlanId = planId;
		}

		[DataMember]
		public string TransactionId { get; set; }

		[DataMember]
		public string PlanId { get; set; }
	}
}
