/*
 * Carries statement content from the documents service into a StatementData model, copying the
 * success flag, the error message and the content string unchanged.
 */
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.DocsImages
{
    public class GetStatementDataResponse : BaseResponse
    {
        public string Content { get; set; }

        public StatementData Convert()
        {
            return new StatementData
            {
                IsSuccessful = IsSuccessful,
                ErrorMessage = ErrorMsg,
                Content = Content
            };
        }
    }
}
