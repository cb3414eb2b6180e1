using System.Collections.Generic;
using System.Linq;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transfers;
using LoanDetails = PeltaLio.Shared.Models.Transfers.LoanDetails;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Transfers
{
    /// <summary>
    /// The limit values become text through ToString, and the loan details are copied field by
    /// field.
    /// </summary>
    public class TransferLimitsAndLoanDetailsResponse : BaseResponse
    {
        /// <summary>
        /// A null list gives null TransferLimits rather than an empty list. AccountAliasId comes
        /// from the limit itself, while BankNumber and Type come from its nested Account, which may
        /// be null.
        /// </summary>
        public List<TransferLimitDetails> TransferLimits { get; set; }

        /// <summary>
        /// The limits are kept as text; an account is known by its alias id, bank number and type.
        /// </summary>
        public TransferLimitsAndLoanDetails Convert() =>
            new TransferLimitsAndLoanDetails
            {
                IsSuccessful = IsSuccessful,
                ErrorMessage = ErrorMsg,
                TransferLimits = TransferLimits?.Select(limit => new TransferLimit
                {
                    Account = new Account { AccountAliasId = limit.AccountAliasId, BankNumber = limit.Account?.BankNumber, Type = limit.Account?.Type },
                    LoanDetails = limit.LoanDetails == null ? null : new LoanDetails
                    {
                        CurrentBalance = limit.LoanDetails.CurrentBalance,
                        StatementBalance = limit.LoanDetails.StatementBalance,
                        StatementDate = limit.LoanDetails.StatementDate,
                        DueDate = limit.LoanDetails.DueDate,
                        MinimumAmountDue = limit.LoanDetails.MinimumAmountDue
                    },
                    DisplayBalance = limit.DisplayBalance,
                    IsDepositOnly = limit.IsDepositOnly,
                    FromAccountMinimum = limit.FromAccountMinimum.ToString(),
                    FromAccountMaximum = limit.FromAccountMaximum.ToString(),
                    ToAccountMinimum = limit.ToAccountMinimum.ToString(),
                    ToAccountMaximum = limit.ToAccountMaximum.ToString()
                }).ToList()
            };
    }
}
