/*
 * Sends whether the terms were accepted, under the key "accepted".
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Fico
{
	[DataContract]
	public class TermsAndConditionsRequest
	{
		public TermsAndConditionsRequest(bool termsAccepted)
		{
			IsTermsAccepted = termsAccepted;
		}

		[DataMember(Name = "accepted")]
		public bool IsTermsAccepted { get; set; }
    }
}
