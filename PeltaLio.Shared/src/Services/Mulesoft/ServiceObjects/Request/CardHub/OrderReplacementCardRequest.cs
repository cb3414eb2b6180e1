/*
 * A request to order a replacement for a card. It names the card by bank, number and type, plus
 * the action to take.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.CardHub
{
	[DataContract]
	public class OrderReplacementCardRequest
	{
		public OrderReplacementCardRequest(string cardBank, string cardNumber, string cardType, string action)
		{
			CardBank = cardBank;
			CardNumber = cardNumber;
			CardType = cardType;
			Action = action;
		}

		[DataMember(Name = "cardBank")]
		public string CardBank { get; set; }

		[DataMember(Name = "cardNumber")]
		public string CardNumber { get; set; }

		[DataMember(Name = "cardType")]
		public string CardType { get; set; }

		[DataMember(Name = "action")]
		public string Action { get; set; }
	}
}
