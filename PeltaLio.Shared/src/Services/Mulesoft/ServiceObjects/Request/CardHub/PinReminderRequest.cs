/*
 * A PIN reminder request for one card. It names the card by its alias id and type.
 */
using PeltaLio.Shared.Models.Accounts;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.CardHub
{
	[DataContract]
	public class PinReminderRequest
	{
		public PinReminderRequest(string type, string cardNumberAliasId)
		{
			Type = type;
			CardNumberAliasId = cardNumberAliasId;
		}

		[DataMember(Name = "cardNumberAliasId")]
		public string CardNumberAliasId { get; set; }

		[DataMember(Name = "type")]
		public string Type { get; set; }
	}
}
