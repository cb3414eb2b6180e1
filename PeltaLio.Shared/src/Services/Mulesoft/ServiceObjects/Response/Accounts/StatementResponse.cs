/*
 * Maps a statement service reply onto a plain result model, copying only the success flag and the
 * error message.
 */
using PeltaLio.Shared.Models;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Accounts
{
    public class StatementResponse : BaseResponse
    {
        public BaseModel Convert()
        {
            return new BaseModel
            {
                IsSuccessful = IsSuccessful,
                ErrorMessage = ErrorMsg
            };
        }
    }
}
