/*
 * Turns a card service reply into a NoContentResult whose success depends only on the HTTP status
 * being 204 No Content, not on the inherited success flag.
 */
using System.Net;
using PeltaLio.Shared.Models;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.CardHub
{
    public class CardHubNoContentResponse : BaseResponse
    {
        public NoContentResult Convert()
        {
            return new NoContentResult
            {
                IsSuccessful = HttpStatus == HttpStatusCode.NoContent,
                ErrorMessage = ErrorMsg
            };
        }
    }
}
