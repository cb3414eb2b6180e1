/*
 * Model holding a statement's content as a single string.
 */
namespace PeltaLio.Shared.Models.Accounts
{
    public class StatementData : BaseModel
    {
        public string Content { get; set; }
    }
}
