/*
 * One scheduled payment with an id, account names, a decimal Amount and a DateTime date;
 * IsOneTimePayment is stored apart from PaymentFrequency, and nothing keeps the two consistent.
 */
using System;

namespace PeltaLio.Shared.Models.Payments
{
    public class ScheduledPayment
    {
        public int PaymentId { get; set; }

        public string ToAccountName { get; set; }

        public string FromAccountName { get; set; }

        public decimal Amount { get; set; }

        public string Duration { get; set; }

        public DateTime PaymentDate { get; set; }

        public string PaymentMessage { get; set; }

        public string PaymentFrequency { get; set; }

        public bool IsOneTimePayment { get; set; }
    }
}
