/*
 * Wraps the encrypted card token from the "encryptedCardToken" field, treating the call as
 * successful only when the HTTP status is 200 OK, whatever the inherited flag says.
 */
using System.Net;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Cards;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.CardHub
{
	public class GetEncryptedCardResponse : BaseResponse
	{
		[JsonProperty("encryptedCardToken")]
		public string EncryptedCardToken { get; set; }

		public EncryptedCardResult Convert()
		{
			return new EncryptedCardResult
			{
				IsSuccessful = HttpStatus == HttpStatusCode.OK,
				EncryptedCardToken = EncryptedCardToken
			};
		}
	}
}
