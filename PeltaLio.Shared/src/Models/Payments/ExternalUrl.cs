namespace PeltaLio.Shared.Models.Payments
{
    /// <summary>
    /// BaseModel result carrying a Url and a string ErrorCode.
    /// </summary>
    public class ExternalUrl : BaseModel
    {
        public string Url { get; set; }
        public string ErrorCode { get; set; }
    }
}
