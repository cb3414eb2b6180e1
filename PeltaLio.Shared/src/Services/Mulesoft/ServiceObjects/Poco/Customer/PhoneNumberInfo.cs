/*
 * Describes one phone number as a data contract, with its type and whether it is the primary
 * number.
 */
using PeltaLio.Shared.Enums;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Customer
{
	[DataContract]
	public class PhoneNumberInfo
	{
		[DataMember]
		public string Number { get; set; }

		/// <summary>
		/// Nullable, so a number can carry no type at all.
		/// </summary>
		[DataMember]
		public PhoneNumberType? NumberType { get; set; }

		[DataMember]
		public bool Primary { get; set; }
	}
}
