namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// Cancel transfer result.
    /// </summary>
    public class CancelTransferResult : BaseModel
    { 
    }
}
