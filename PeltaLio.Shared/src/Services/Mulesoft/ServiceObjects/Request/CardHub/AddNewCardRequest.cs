/*
 * A request to add a new card to an account, with its PIN and the name on the card.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.CardHub
{
	[DataContract]
	public class AddNewCardRequest
	{
		/// <summary>
		/// Some parameter names differ from the properties: accountAliasId fills
		/// AccountNumberAliasId and accountBankNumber fills AccountBank. Without a Name, each
		/// property is sent under its own name.
		/// </summary>
		public AddNewCardRequest(string accountType, string accountAliasId, string accountBankNumber, string pin, string nameOnCard)
		{
			AccountType = accountType;
			AccountNumberAliasId = accountAliasId;
			AccountBank = accountBankNumber;
			Pin = pin;
			NameOnCard = nameOnCard;
		}

		[DataMember]
		public string AccountType { get; set; }

		[DataMember]
		public string AccountNumberAliasId { get; set; }

		[DataMember]
		public string AccountBank { get; set; }

		[DataMember]
		public string Pin { get; set; }

		[DataMember]
		public string NameOnCard { get; set; }
	}
}
