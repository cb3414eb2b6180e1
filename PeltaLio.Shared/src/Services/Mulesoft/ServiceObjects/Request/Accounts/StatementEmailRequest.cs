/*
 * A statement request that sends an account's statements to an email address.
 */
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Accounts
{
	public class StatementEmailRequest : StatementRequest
	{
		/// <summary>
		/// The account must not be null. Type and subtype are sent as the text that GetDescription
		/// returns for the account's enum values.
		/// </summary>
		public StatementEmailRequest(Account account, string email)
		{
			AccountType = account.NolbAccountType.GetDescription();
			AccountSubType = account.NolbAccountSubType.GetDescription();
			AccountBankNumber = account.BankNumber;
			Email = email;
		}
	}
}
