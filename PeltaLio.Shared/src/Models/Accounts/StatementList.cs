/*
 * Model holding a list of statements together with a status and a title.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Accounts
{
    public class StatementList : BaseModel
    {
        public IList<Statement> Items { get; set; }
        public string Status { get; set; }
        public string Title { get; set; }
    }
}
