/*
 * A statement request that also records whether the account is opted in to electronic statements.
 */
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Accounts
{
	[DataContract]
	public class StatementPreferenceRequest : StatementRequest
	{
		/// <summary>
		/// Fills the same four base fields as StatementEmailRequest, then adds the opt-in flag.
		/// </summary>
		public StatementPreferenceRequest(Account account, string email, bool isStatementOptIn)
		{
			AccountType = account.NolbAccountType.GetDescription();
			AccountSubType = account.NolbAccountSubType.GetDescription();
			AccountBankNumber = account.BankNumber;
			Email = email;
			EstatementOptIn = isStatementOptIn;
		}

		[DataMember]
		public bool EstatementOptIn { get; set; }
    }
}
