/*
 * Date range option for transaction search whose string form is its Description. AdaName appends
 * the localized AdaButton text after a comma.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Models.Accounts
{
    public class TransactionSearchDateRange : BaseModel
    {
        public string Description { get; set; }

        public TransactionSearchDateRangeType DateRangeType { get; set; }
        public string AdaName => $"{Description}, { AppResources.AdaButton}";

        public override string ToString()
        {
            return Description;
        }
    }
}
