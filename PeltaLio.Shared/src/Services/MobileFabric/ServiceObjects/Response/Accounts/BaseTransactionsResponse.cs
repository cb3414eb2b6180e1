/*
 * Shared base for transaction-history replies. Subclasses implement Convert, and
 * ConvertToTransactionList maps raw TransactionResponse records into Transaction models. Each
 * amount's sign is made to match its credit or debit type, the post date is reformatted, and
 * spoken accessibility text is built from the sign. Convert(Account) must be used for the
 * commercial line-of-credit wording to apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public abstract class BaseTransactionsResponse : BaseServiceHostResponse
    {
        #region properties

        /// <summary>
        /// Set by Convert(Account), true only for a commercial loan with a line-of-credit subtype;
        /// calling the parameterless Convert directly keeps the previous value.
        /// </summary>
        private bool _isCommercialLocAccount;

        #endregion
        public abstract TransactionList Convert();

        public TransactionList Convert(Account account)
        {
            _isCommercialLocAccount = account?.NolbAccountType == AccountType.CommercialLoan &&
                                      account.NolbAccountSubType == AccountSubType.LineOfCredit;
            return Convert();
        }

        /// <summary>
        /// A null input list yields an empty list, and null entries are dropped, so the result can
        /// be shorter than the input.
        /// </summary>
        internal List<Transaction> ConvertToTransactionList(List<TransactionResponse> transactionResponseList)
        {
            return transactionResponseList?
                       .Select(transactionResponse =>
                       {
                           return ConvertToTransaction(transactionResponse);
                       })
                       .Where(transaction => transaction != null)
                       .ToList() ?? new List<Transaction>();
        }

        private Transaction ConvertToTransaction(TransactionResponse transactionResponse)
        {
            if (transactionResponse == null)
            {
                return null;
            }

            // When the text names no enum member, transStatus keeps the enum's default value.
            Enum.TryParse(transactionResponse.TransStatus, out TransactionStatus transStatus);

            var transaction = new Transaction()
            {
                TransactionType = transactionResponse.TransactionType,
                Amount = transactionResponse.Amount,
                Description = transactionResponse.ShortDescription,
                OriginalDescription = transactionResponse.ShortDescription,
                RunningBalance = transactionResponse.RunningBalance,
                TransStatus = transStatus,
                SequenceNumber = transactionResponse.SequenceNumber
            };
            
            // An empty or unparseable post date leaves Date and PostedDate unset. A parsed date is
            // written with an unpadded month, a two-digit day and a four-digit year, with slashes
            // following the current culture's date separator.
            if (!string.IsNullOrEmpty(transactionResponse.PostDate) &&
                DateTime.TryParse(transactionResponse.PostDate, out var transDate))
            {
                transaction.Date = transDate.ToString("M/dd/yyyy");
                transaction.PostedDate = transaction.Date;
            }

            if (!string.IsNullOrEmpty(transaction.Amount))
            {
                if (!string.IsNullOrEmpty(transaction.TransactionType))
                {
                    // Credit amounts are forced positive and debit amounts negative: credit
                    // "-12.50" becomes "12.50", and debit "12.50" becomes "-12.50". Other types
                    // keep their sign as sent.
                    if (transaction.TransactionType.Equals("credit", StringComparison.OrdinalIgnoreCase) &&
                        transaction.Amount.StartsWith("-", StringComparison.Ordinal))
                    {
                        transaction.Amount = transaction.Amount.Replace("-", string.Empty);
                    }
                    else if (transaction.TransactionType.Equals("debit", StringComparison.OrdinalIgnoreCase) &&
                             !transaction.Amount.StartsWith("-", StringComparison.Ordinal))
                    {
                        transaction.Amount = "-" + transaction.Amount;
                    }
                }

                // Negative amounts read as "advance" on a commercial line of credit and
                // "withdrawal" otherwise; other amounts read as "payment" or "deposit". For
                // example, description "Coffee" with amount "-4.00" on a regular account gives
                // TransactionAda "Coffee, withdrawal of 4.00." and AmountADA "withdrawal of
                // 4.00.".
                var postAdaAmountType = transaction.Amount.StartsWith("-", StringComparison.Ordinal)
                    ? _isCommercialLocAccount
                        ? "advance"
                        : "withdrawal"
                    : _isCommercialLocAccount
                        ? "payment"
                        : "deposit";
                transaction.TransactionAda = transaction.Description + ", " + postAdaAmountType + " of " + transaction.Amount.TrimStart(new char[] { '-' }) + ".";
                transaction.AmountADA = postAdaAmountType + " of " + transaction.Amount.TrimStart(new char[] { '-' }) + ".";
            }

            return transaction;
        }
    }
}
