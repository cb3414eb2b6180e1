/*
 * Front and back images of a transaction, each held as a string.
 */
namespace PeltaLio.Shared.Models.TransactionImages
{
    public class TransactionImageDetails : BaseModel
    {

        public string FrontImage { get; set; }

        public string BackImage { get; set; }
    }
}
