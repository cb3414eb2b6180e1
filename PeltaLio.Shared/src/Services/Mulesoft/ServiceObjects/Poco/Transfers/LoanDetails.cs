/*
 * A loan's balances and due figures. The dates are nullable, so they stay null when absent.
 */
using System;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transfers
{
	public class LoanDetails
	{
		public decimal CurrentBalance { get; set; }

		public decimal StatementBalance { get; set; }

		public DateTime? StatementDate { get; set; }

		public DateTime? DueDate { get; set; }

		public decimal MinimumAmountDue { get; set; }
	}
}
