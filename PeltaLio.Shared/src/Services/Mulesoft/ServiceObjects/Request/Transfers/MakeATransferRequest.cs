/*
 * Flattens a Transfer model into the payload for a transfer request. The constructor reads the
 * source account, target account, amount, date, schedule and ids through null-conditional access,
 * so a null transfer or a null account leaves those fields null. A null transfer gives an amount
 * of 0, the current local time, and an overpayment of Invalid. Each property is sent under the
 * short key in its DataMember Name.
 */
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Transfers;
using System;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Transfers
{
	[DataContract]
	public class MakeATransferRequest
	{
		/// <summary>
		/// Each transfer?.X?.Y chain stops at the first null, so even the GetDescription calls are
		/// skipped and give null when an account is missing.
		/// </summary>
		public MakeATransferRequest(Transfer transfer)
		{
			FromAccountAliasId = transfer?.FromAccount?.AccountAliasId;
			ToAccountAliasId = transfer?.ToAccount?.AccountAliasId;

			// The "account number" fields carry alias ids, not real numbers. The source number
			// always matches FromAccountAliasId.
			FromAccountNumber = transfer?.FromAccount?.AccountAliasId;
			// The target number depends on the account type. If ToAccount.Type equals
			// Constants.NMLAccountType, NWAccountAliasId is sent. For any other type, including a
			// null ToAccount, AccountAliasId is sent, and in that null case it is null too.
			ToAccountNumber = (transfer?.ToAccount?.Type == Constants.NMLAccountType) ? transfer?.ToAccount?.NWAccountAliasId : transfer?.ToAccount?.AccountAliasId;

			// These fallbacks apply when transfer is null: amount 0 and the current local time.
			Amount = transfer?.Amount ?? 0;
			Date = transfer?.TransferDate ?? DateTime.Now;

			FromAccountType = transfer?.FromAccount?.NolbAccountType.GetDescription();
			FromAccountSubType = transfer?.FromAccount?.NolbAccountSubType.GetDescription();
			FromAccountBankNumber = transfer?.FromAccount?.BankNumber;

			ToAccountType = transfer?.ToAccount?.NolbAccountType.GetDescription();
			ToAccountSubType = transfer?.ToAccount?.NolbAccountSubType.GetDescription();
			ToAccountBankNumber = transfer?.ToAccount?.BankNumber;

			// The source product code is read once and sent under both "frmAcctProdCd" and
			// "nolbAcctProdCd".
			var fromAccountProdCd = transfer?.FromAccount?.FromAccountProdCd;
			this.NolbAccountProdCd = fromAccountProdCd;
			this.FromAccountProdCd = fromAccountProdCd;

			this.ToAccountCompanyId = transfer?.ToAccount?.CompanyId;
			this.FromAccountCompanyId = transfer?.FromAccount?.CompanyId;

			// A null transfer sends the integer value of OverpaymentType.Invalid. Otherwise the
			// transfer's own overpayment type is cast to int.
			this.Overpayment = transfer != null ? (int)transfer.OverpaymentType : (int)Constants.OverpaymentType.Invalid;

			this.AccountTypeFrom = transfer?.FromAccount?.Type;
			this.AccountTypeTo = transfer?.ToAccount?.Type;

			// The frequency is sent as its description text. The count, final date and final
			// amount are nullable and stay null for a null transfer.
			this.TransferFrequency = transfer?.Frequency.GetDescription();
			this.NumberOfTransfers = transfer?.NumberOfTransfers;
			this.FinalTransferDate = transfer?.FinalTransferDate;
			this.FinalTransferAmount = transfer?.FinalTransferAmount;

			this.TransferNumber = transfer?.TransferId;
			this.ModelNumber = transfer?.ModelNumber;
			// ToString gives the enum member's name, or null when transfer is null.
			this.TransferType = transfer?.TransferType.ToString();
		}

		[DataMember(Name = "fromacctNum")]
		public string FromAccountNumber { get; set; }

		[DataMember(Name = "toacctNum")]
		public string ToAccountNumber { get; set; }

		[DataMember(Name = "amount")]
		public decimal Amount { get; set; }

		[DataMember(Name = "date")]
		public DateTime Date { get; set; }

		[DataMember(Name = "overpayment")]
		public int Overpayment { get; set; }

		[DataMember(Name = "compIdFrm")]
		public string FromAccountCompanyId { get; set; }

		[DataMember(Name = "accTypeFrm")]
		public string AccountTypeFrom { get; set; }

		[DataMember(Name = "accountIdFrm")]
		public string FromAccountAliasId { get; set; }

		[DataMember(Name = "compIdTo")]
		public string ToAccountCompanyId { get; set; }

		[DataMember(Name = "accTypeTo")]
		public string AccountTypeTo { get; set; }

		[DataMember(Name = "accountIdTo")]
		public string ToAccountAliasId { get; set; }

		[DataMember(Name = "fromacctType")]
		public string FromAccountType { get; set; }

		[DataMember(Name = "fromacctSubType")]
		public string FromAccountSubType { get; set; }

		[DataMember(Name = "fromacctBanknum")]
		public string FromAccountBankNumber { get; set; }

		[DataMember(Name ="frmAcctProdCd")]
		public string FromAccountProdCd { get; set; }

		[DataMember(Name = "nolbAcctProdCd")]
		public string NolbAccountProdCd { get; set; }

		[DataMember(Name = "toacctType")]
		public string ToAccountType { get; set; }

		[DataMember(Name = "toacctSubType")]
		public string ToAccountSubType { get; set; }

		[DataMember(Name = "toacctBanknum")]
		public string ToAccountBankNumber { get; set; }

		[DataMember(Name = "transferFrequency")]
		public string TransferFrequency { get; set; }

		[DataMember(Name = "numberOfTransfers")]
		public int? NumberOfTransfers { get; set; }

		[DataMember(Name = "finalTransferDate")]
		public DateTime? FinalTransferDate { get; set; }

		[DataMember(Name = "finalTransferAmount")]
		public decimal? FinalTransferAmount { get; set; }

		[DataMember(Name = "transferNumber")]
		public string TransferNumber { get; set; }

		[DataMember(Name = "modelNumber")]
		public string ModelNumber { get; set; }

		/// <summary>
		/// Has no [DataMember], so contract-based serializers leave it out of the payload.
		/// </summary>
		public string TransferType { get; set; }
	}
}
