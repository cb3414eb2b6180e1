using System;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// Loan details.
    /// </summary>
    public class LoanDetails
    {
        /// <summary>
        /// Gets or sets the current balance.
        /// </summary>
        /// <value>The current balance.</value>
        public decimal CurrentBalance { get; set; }

        /// <summary>
        /// Gets or sets the statement balance.
        /// </summary>
        /// <value>The statement balance.</value>
        public decimal StatementBalance { get; set; }

        /// <summary>
        /// Gets or sets the statement date.
        /// </summary>
        /// <value>The statement date.</value>
        public DateTime? StatementDate { get; set; }

        /// <summary>
        /// Gets or sets the due date.
        /// </summary>
        /// <value>The due date.</value>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Gets or sets the minimum amount due.
        /// </summary>
        /// <value>The minimum amount due.</value>
        public decimal MinimumAmountDue { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets the type of the amount.
        /// </summary>
        /// <value>The type of the amount.</value>
        public string AmountType { get; set; }

        /// <summary>
        /// Gets or sets the amount description.
        /// </summary>
        /// <value>The amount description.</value>
        public string AmountDescription { get; set; }

        /// <summary>
        /// Gets or sets the final amount value of Type and Amount.
        /// </summary>
        /// <value>The final amount value.</value>
        public string FinalAmountValue { get; set; }

        /// <summary>
        /// Gets the accessibility text for selected amount.
        /// </summary>
        public string FinalAmountAccessibility
        {
            get
            {
                // Accessibility text is produced only when both the type and the description are
                // present; otherwise it is empty.
                if (!string.IsNullOrWhiteSpace(AmountType) &&
                    !string.IsNullOrWhiteSpace(AmountDescription))
                {
                    if (Amount > 0)
                    {
                        // The amount is spoken only when positive. For example, with type "Other",
                        // amount 25.5 and description "Custom", this gives "Other. $25.5. Custom"
                        // plus the button word. The literal $ is always a dollar sign, while the
                        // number itself uses the current culture's default format.
                        return $"{AmountType}. ${Amount}. {AmountDescription} {AppResources.AdaButton}";
                    }
                    // A zero or negative amount leaves out the amount entirely.
                    return AmountType + ". " + AmountDescription + " " + AppResources.AdaButton;
                }

                return string.Empty;
            }
        }
    }
}
