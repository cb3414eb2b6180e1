/*
 * The base statement request shared by the email and preference requests: an address plus the
 * account's type, subtype and bank number.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Accounts
{
	[DataContract]
	public class StatementRequest
	{
		[DataMember]
		public string Email { get; set; }

		[DataMember]
		public string AccountType { get; set; }

		[DataMember]
		public string AccountSubType { get; set; }

		[DataMember]
		public string AccountBankNumber { get; set; }
	}
}
