/*
 * A card activation request. Its constructor fills the card's type, bank, number and expiry, which
 * are sent under camelCase names.
 */
using PeltaLio.Shared.Models.Accounts;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.CardHub
{
	[DataContract]
	public class ActivateCardRequest
	{
		public ActivateCardRequest(string type, string cardBank, string cardNumber, string expirationDate)
		{
			Type = type;
			CardBank = cardBank;
			CardNumber = cardNumber;
			ExpirationDate = expirationDate;
		}

		[DataMember(Name = "type")]
		public string Type { get; set; }

		[DataMember(Name = "cardBank")]
		public string CardBank { get; set; }

		[DataMember(Name = "cardNumber")]
		public string CardNumber { get; set; }

		/// <summary>
		/// The property name differs from the key: ExpirationDate is sent as "expiration".
		/// </summary>
		[DataMember(Name = "expiration")]
		public string ExpirationDate { get; set; }
	}
}
