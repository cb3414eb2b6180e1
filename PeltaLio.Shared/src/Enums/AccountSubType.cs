/*
 * Lists account sub-types, each tagged with a System.ComponentModel Description string. Members
 * have implicit values in order, so Na is 0 and is the default of an unset AccountSubType.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum AccountSubType
	{
		[Description("NaForThisAcctType")] Na,
		[Description("ThisIsCheckingProduct")] CheckingProduct,
		[Description("ThisIsGprProduct")] GprProduct,
		[Description("ThisIsPcmaProduct")] PcmaProduct,
		[Description("ThisIsMoneyMarket")] MoneyMarket,
		[Description("ThisIsCertOfDeposit")] CertificateOfDeposit,
		[Description("ThisIsAnIra")] Ira,
		[Description("ThisIsLineOfCredit")] LineOfCredit,
		[Description("ThisIsInstallmentLoan")] InstallmentLoan,
		[Description("ThisIsTexasHeloc")] TexasHeloc,
		[Description("ThisIsFiaBusinessCc")] FiaBusinessCreditCard,
		[Description("ThisIsFiaPersonalCc")] FiaPersonalCreditCard,
		[Description("ThisIsTsysBusinessCc")] TsysBusinessCreditCard,
		[Description("ThisIsTsysPersonalCc")] TsysPersonalCreditCard,
		[Description("ThisIsEmployeeExpCc")] EmployeeExpenseCreditCard,
		[Description("ThisIsTrustSei")] TrustSei,
		/// <summary>
		/// HELOC's Description does not follow the ThisIs... pattern used by the other members.
		/// </summary>
		[Description("Ixtavo HELOC")] HELOC,
		[Description("ThisIsMortgage")] Mortgage
	}
}
