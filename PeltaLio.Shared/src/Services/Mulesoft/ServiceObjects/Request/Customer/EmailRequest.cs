/*
 * Sends one email address under the key "email".
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Customer
{
	[DataContract]
	public class EmailRequest
	{
		public EmailRequest(string email)
		{
			Email = email;
		}

		[DataMember(Name = "email")]
		public string Email { get; set; }
	}
}
