/*
 * Describes one annuity holding for display. Its values, dates and carrier contact details are all
 * plain strings, so any formatting or parsing happens wherever they are produced or shown.
 */
namespace PeltaLio.Shared.Models.Accounts
{
    public class AnnuityAccount : BaseModel
    {
        public string AsOfDate { get; set; }

        public string ProductName { get; set; }

        public string AccountNumber { get; set; }

        public string CurrentValue { get; set; }

        public string InitialValue { get; set; }

        public string IssueDate { get; set; }

        public string CarrierName { get; set; }

        public string CarrierWebsite { get; set; }

        public string CarrierPhoneNumber { get; set; }
    }
}
