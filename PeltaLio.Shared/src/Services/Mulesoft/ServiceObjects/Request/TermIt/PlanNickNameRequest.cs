/*
 * Sends a new plan nickname under the key "planNickName".
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.TermIt
{
	[DataContract]
	public class PlanNickNameRequest
	{
		public PlanNickNameRequest(string planNickName)
		{
			PlanNickName = planNickName;
		}

		[DataMember(Name = "planNickName")]
		public string PlanNickName { get; set; }
	}
}
