/*
 * A phone update request built from a primary number and an optional secondary one.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Customer;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Customer
{
	[DataContract]
	public class PhoneRequest
	{
		public PhoneRequest(string primaryPhoneNumber, string secondaryPhoneNumber)
		{
			// The primary entry is always added, marked Mobile, even if its number is null.
			PhoneNumbers = new List<PhoneNumberInfo>
			{
				new PhoneNumberInfo
				{
					Number = primaryPhoneNumber,
					Primary = true,
					NumberType = PhoneNumberType.Mobile
				}
			};

			// The secondary number becomes a non-primary Home entry only when it is non-empty.
			// With "" or null, the list holds just the primary entry.
			if (!string.IsNullOrEmpty(secondaryPhoneNumber))
			{
				PhoneNumbers.Add(new PhoneNumberInfo()
				{
					Number = secondaryPhoneNumber,
					Primary = false,
					NumberType = PhoneNumberType.Home
				});
			}
		}

		[DataMember]
		public List<PhoneNumberInfo> PhoneNumbers { get; set; }
	}
}
