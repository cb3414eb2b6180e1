/*
 * Memo text for a transaction, with its posted date and account type, both sent as strings.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Transactions
{
	[DataContract]
	public class MemoRequest
	{
		[DataMember]
		public string Memo { get; set; }

		[DataMember]
		public string PostedDate { get; set; }

		[DataMember]
		public string AccountType { get; set; }
	}
}
