/*
 * Carries a URL and a token as strings on top of BaseModel.
 */
namespace PeltaLio.Shared.Models.Authentication
{
    public class SingleSignOnResult : BaseModel
    {
        public string Url { get; set; }

        public string Token { get; set; }
    }
}
