/*
 * Maps the front and back transaction images, read from the "frontImage" and "backImage" JSON
 * fields, into a details model along with the inherited success flag and error message.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.TransactionImages;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.DocsImages
{
	public class TransactionImagesResponse : BaseResponse
	{
		[JsonProperty("frontImage")]
		public string FrontImage { get; set; }

		[JsonProperty("backImage")]
		public string BackImage { get; set; }

		public TransactionImageDetails Convert()
		{
			return new TransactionImageDetails
			{
				IsSuccessful = IsSuccessful,
				FrontImage = FrontImage,
				BackImage = BackImage,
				ErrorMessage = ErrorMsg
			};
		}
	}
}
