/*
 * Lists account types with Description strings; Na is 0 and the default. Values are implicit
 * ordinals, so inserting or reordering members changes the number of every later member.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum AccountType
	{
		[Description("Na")] Na,
		[Description("CheckingAcct")] Checking,
		[Description("SavingsAcct")] Savings,
		[Description("OverdraftProtectAcct")] OverdraftProtect,
		[Description("BillpayAcct")] Billpay,
		[Description("TimeDepositAcct")] TimeDeposit,
		[Description("InvestmentAcct")] Investment,
		[Description("CommercialLoanAcct")] CommercialLoan,
		[Description("CommercialLeasingAcc")] CommercialLeasing,
		[Description("InstallmentLoanAcct")] InstallmentLoan,
		[Description("MortgageLoanAcct")] MortgageLoan,
		[Description("VisaAcct")] Visa,
		[Description("MastercardAcct")] Mastercard,
		[Description("CheckCardAcct")] CheckCard,
		[Description("TrustAcct")] Trust,
		[Description("AnnuityAcct")] Annuity,
	}
}
