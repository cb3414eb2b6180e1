/*
 * BaseModel result carrying only a string StatusCode for a deposit cancellation.
 */
namespace PeltaLio.Shared.Models.Deposits
{
    public class CancelDepositResult : BaseModel
    {
        public string StatusCode { get; set; }
    }
}
